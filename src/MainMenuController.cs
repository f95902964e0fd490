/*
 * Wraps a native MainMenuController object so managed code can drive it, with each lifecycle
 * method and the constructor forwarding to a native method handle and any native exception coming
 * back as a managed one. The static constructor must run first, because it fills the class pointer
 * and every field and method handle the other members read. The two properties read and write the
 * object's permit and prohibit references directly in native memory, at offsets looked up on each
 * access.
 */
using Il2CppInterop.Runtime;
using ST.MainMenu.Domain;
using System;
using UnityEngine;

namespace ST.MainMenu.MainAndInstallers;

public partial class MainMenuController : MonoBehaviour
{
	/// <summary>
	/// Awake calls its stored method handle directly and does not look up an override on the
	/// object's runtime class, unlike the virtual members in the other classes here.
	/// </summary>
	public unsafe void Awake()
	{
		// The result is discarded, so the NotNull conversion acts only as a check that a native
		// object stands behind this wrapper before any native work starts.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr nativeException = default(IntPtr);
		// Awake is called through its fixed method info, not resolved against the runtime class. A
		// native exception is reported through nativeException instead of unwinding.
		IL2CPP.il2cpp_runtime_invoke(MainMenuController.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		// Rethrows a native exception as a managed one. A zero nativeException means the call
		// finished normally.
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	/// <summary>
	/// Follows the same path as Awake: a fixed method handle, no arguments, and any native
	/// exception rethrown once the call returns.
	/// </summary>
	public unsafe void OnDestroy()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr nativeException = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(MainMenuController.NativeMethodInfoPtr_OnDestroy_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	/// <summary>
	/// Allocates a fresh native object and wraps it through the pointer constructor, then runs the
	/// native constructor on it. The allocation has to come first so the invoke has an instance to
	/// target.
	/// </summary>
	public unsafe MainMenuController()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr))
	{
		IntPtr nativeException = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(MainMenuController.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	static MainMenuController()
	{
		// The class is found by assembly, namespace and class name, and these strings must match
		// the native metadata exactly.
		Il2CppClassPointerStore<MainMenuController>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.MainMenu.MainAndInstallers.dll", "ST.MainMenu.MainAndInstallers", "MainMenuController");
		// Class initialisation runs before any field or method lookup, so native static state is
		// ready before these handles are used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr);
		MainMenuController.NativeFieldInfoPtr__mainMenuPermit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr, "_mainMenuPermit");
		MainMenuController.NativeFieldInfoPtr__mainMenuProhibit = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr, "_mainMenuProhibit");
		// Method handles are resolved by token, while field handles are resolved by name.
		MainMenuController.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr, 100663297);
		MainMenuController.NativeMethodInfoPtr_OnDestroy_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr, 100663298);
		MainMenuController.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MainMenuController>.NativeClassPtr, 100663299);
	}

	/// <summary>
	/// Wraps an existing native object without running its native constructor, so it fits objects
	/// the runtime already built; the parameterless constructor also goes through it.
	/// </summary>
	public MainMenuController(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe IMainMenuPermit _mainMenuPermit
	{
		get
		{
			// Reads the raw reference at object address plus field offset, so for an object at A
			// with offset 0x20 the slot read is A+0x20. A zero slot gives null, and any other
			// value gives a new wrapper on each call, so two reads are not reference-equal.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MainMenuController.NativeFieldInfoPtr__mainMenuPermit));
			return (pointer == 0) ? null : new IMainMenuPermit(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier instead of a plain pointer write so the
			// collector sees the new reference, and a null value stores zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuController.NativeFieldInfoPtr__mainMenuPermit)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe IMainMenuProhibit _mainMenuProhibit
	{
		get
		{
			// Same read as the permit getter, with this field's own offset.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MainMenuController.NativeFieldInfoPtr__mainMenuProhibit));
			return (pointer == 0) ? null : new IMainMenuProhibit(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Written through the write barrier for the same reason as the permit setter.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuController.NativeFieldInfoPtr__mainMenuProhibit)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// These handles are set once in the static constructor and read on every call by the matching
	/// property or method.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__mainMenuPermit;

	private static readonly IntPtr NativeFieldInfoPtr__mainMenuProhibit;

	private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_OnDestroy_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
