/*
 * Wraps a native behaviour-tree Service whose OnStart and OnEnd hooks both dispatch virtually to
 * the native override and rethrow any native exception as a managed one. It holds a prohibit
 * reference and a permit reference as native fields, read and written at offsets resolved on each
 * access. The static constructor must finish before any member is used, because it fills the class
 * pointer and every field and method handle.
 */
using Arbor.BehaviourTree;
using Il2CppInterop.Runtime;
using ST.MainMenu.Domain;
using System;

namespace ST.MainMenu.MainAndInstallers;

public partial class ProhibitOpenMainMenu : Service
{
	/// <summary>
	/// Resolves OnStart against the object's runtime class and then invokes the result with no
	/// arguments.
	/// </summary>
	public unsafe override void OnStart()
	{
		// The result is discarded, so this only checks that a native object backs the wrapper.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr nativeException = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ProhibitOpenMainMenu.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	/// <summary>
	/// Dispatched the same way as OnStart, so each hook runs whichever override the native instance
	/// carries.
	/// </summary>
	public unsafe override void OnEnd()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr nativeException = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ProhibitOpenMainMenu.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	/// <summary>
	/// Allocates a native object, wraps it, and then runs the native constructor on it, in that
	/// order.
	/// </summary>
	public unsafe ProhibitOpenMainMenu()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr))
	{
		IntPtr nativeException = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(ProhibitOpenMainMenu.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	static ProhibitOpenMainMenu()
	{
		// The class pointer must be found and initialised before the lookups below, all of which
		// depend on it.
		Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.MainMenu.MainAndInstallers.dll", "ST.MainMenu.MainAndInstallers", "ProhibitOpenMainMenu");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr);
		// Fields are resolved by name and methods by token, and these names must match the native
		// class.
		ProhibitOpenMainMenu.NativeFieldInfoPtr__mainMenuProhibit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr, "_mainMenuProhibit");
		ProhibitOpenMainMenu.NativeFieldInfoPtr__mainMenuPermit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr, "_mainMenuPermit");
		ProhibitOpenMainMenu.NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr, 100663302);
		ProhibitOpenMainMenu.NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr, 100663303);
		ProhibitOpenMainMenu.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ProhibitOpenMainMenu>.NativeClassPtr, 100663304);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor.
	/// </summary>
	public ProhibitOpenMainMenu(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe IMainMenuProhibit _mainMenuProhibit
	{
		get
		{
			// Reads the reference at object address plus offset and returns null when the slot is
			// zero, or a new wrapper otherwise.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ProhibitOpenMainMenu.NativeFieldInfoPtr__mainMenuProhibit));
			return (pointer == 0) ? null : new IMainMenuProhibit(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Goes through the GC write barrier so the stored reference is tracked, and null
			// stores zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(ProhibitOpenMainMenu.NativeFieldInfoPtr__mainMenuProhibit)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe IMainMenuPermit _mainMenuPermit
	{
		get
		{
			// Same read path as the prohibit getter, at this field's own offset.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ProhibitOpenMainMenu.NativeFieldInfoPtr__mainMenuPermit));
			return (pointer == 0) ? null : new IMainMenuPermit(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Written through the write barrier, so assigning null clears the slot.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(ProhibitOpenMainMenu.NativeFieldInfoPtr__mainMenuPermit)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Filled once in the static constructor and used by the properties and hooks on every call.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__mainMenuProhibit;

	private static readonly IntPtr NativeFieldInfoPtr__mainMenuPermit;

	private static readonly IntPtr NativeMethodInfoPtr_OnStart_Protected_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnEnd_Protected_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
