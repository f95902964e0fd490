// Stand-in for the interop type of the game's SettingsButtonGroup (ST.UI.Components).
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace ST.UI.Components;

public class SettingsButtonGroup : Il2CppObjectBase
{
	public SettingsButtonGroup(IntPtr pointer)
		: base(pointer)
	{
	}
}
