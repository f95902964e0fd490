// Stand-in for the interop type of the game's ItemMenuEntry (ST.Items.ApplicationBusinessRules).
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace ST.Items.ApplicationBusinessRules;

public class ItemMenuEntry : Il2CppObjectBase
{
	public ItemMenuEntry(IntPtr pointer)
		: base(pointer)
	{
	}
}
