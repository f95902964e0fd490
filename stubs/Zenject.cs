// Stand-in for the interop type of Zenject's MonoInstaller, the base of MainMenuInstaller.
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace Zenject;

public abstract class MonoInstaller : Il2CppObjectBase
{
	public MonoInstaller(IntPtr pointer)
		: base(pointer)
	{
	}

	public abstract void InstallBindings();
}
