// Stand-ins for the interop types of the game's main-menu interfaces (ST.MainMenu.Domain). The
// interop turns an interface into a class that wraps a pointer.
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace ST.MainMenu.Domain;

public class IMainMenuPermit : Il2CppObjectBase
{
	public IMainMenuPermit(IntPtr pointer)
		: base(pointer)
	{
	}
}

public class IMainMenuProhibit : Il2CppObjectBase
{
	public IMainMenuProhibit(IntPtr pointer)
		: base(pointer)
	{
	}
}
