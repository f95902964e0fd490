// Stand-in for the interop type of Doozy's UIView, the type of MainMenuInstaller's views.
using Il2CppInterop.Runtime.InteropTypes;
using System;

namespace Doozy.Engine.UI;

public class UIView : Il2CppObjectBase
{
	public UIView(IntPtr pointer)
		: base(pointer)
	{
	}
}
