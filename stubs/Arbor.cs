// Stand-in for the interop type of Arbor's behaviour-tree Service, the base of ProhibitOpenMainMenu.
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace Arbor.BehaviourTree;

public abstract class Service : Il2CppObjectBase
{
	public Service(IntPtr pointer)
		: base(pointer)
	{
	}

	public abstract void OnStart();

	public abstract void OnEnd();
}
