// Stand-in for Il2CppInterop's Il2CppObjectBase, the base of every interop type: a managed
// wrapper over the pointer of a native object.
using System;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
	internal readonly IntPtr Pointer;

	public Il2CppObjectBase(IntPtr pointer)
	{
		Pointer = pointer;
	}
}
