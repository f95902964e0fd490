// Stand-in for the Il2CppInterop runtime (Il2CppInterop.Runtime), which no registry here serves.
// Only the members that the interop files call. The il2cpp_ functions are the exports of the
// game's native runtime; here they hand on to the stand-in runtime in NativeRuntime.cs.
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
	public static IntPtr GetIl2CppClass(string assemblyName, string namespaceName, string className) => NativeRuntime.FindClass(assemblyName, namespaceName, className);

	public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FindField(clazz, fieldName);

	public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.FindMethod(clazz, token);

	// The stand-in's classes have no static initialiser to run.
	public static void il2cpp_runtime_class_init(IntPtr klass)
	{
	}

	public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(klass);

	public static uint il2cpp_field_get_offset(IntPtr field) => NativeRuntime.FieldOffset(field);

	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr val) => *(IntPtr*)targetAddress = val;

	// Runs a method that returns nothing, so the result is always zero.
	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
	{
		exc = NativeRuntime.Invoke(method, obj);
		return 0;
	}

	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
	{
		IntPtr pointer = Il2CppObjectBaseToPtr(obj);
		return (pointer == 0) ? throw new NullReferenceException() : pointer;
	}
}

public static class Il2CppClassPointerStore<T>
{
	public static IntPtr NativeClassPtr;
}

public class Il2CppException : Exception
{
	// A native exception here is a block of unmanaged memory holding its message.
	public Il2CppException(IntPtr exception)
		: base(Marshal.PtrToStringUni(exception))
	{
	}

	public static void RaiseExceptionIfNecessary(IntPtr returnedException)
	{
		if (returnedException != 0)
		{
			throw new Il2CppException(returnedException);
		}
	}
}
