// Stand-in for the interop type of the engine's MonoBehaviour, the base of MainMenuController.
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace UnityEngine;

public class MonoBehaviour : Il2CppObjectBase
{
	public MonoBehaviour(IntPtr pointer)
		: base(pointer)
	{
	}
}
