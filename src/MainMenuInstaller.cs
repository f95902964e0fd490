/*
 * Wraps a native installer whose InstallBindings is dispatched virtually, so the override on the
 * object's runtime class runs rather than one fixed method. The parameterless constructor
 * allocates a native object and runs its native constructor, while the pointer constructor only
 * wraps an existing object. Four properties expose two UIView references, a settings button group
 * and an item menu entry as slots in native memory. Their offsets come from handles that the
 * static constructor fills before any member is used.
 */
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using ST.Items.ApplicationBusinessRules;
using ST.UI.Components;
using System;
using Zenject;

namespace ST.MainMenu.MainAndInstallers;

public partial class MainMenuInstaller : MonoInstaller
{
	/// <summary>
	/// Dispatches through the object's runtime class, so a subclass override on the native side is
	/// the method that runs.
	/// </summary>
	public unsafe override void InstallBindings()
	{
		// The result is discarded, so this only confirms that a native object exists before
		// dispatch.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr nativeException = default(IntPtr);
		// il2cpp_object_get_virtual_method maps the base handle to the override for this instance,
		// and that resolved method is the one invoked with no arguments.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), MainMenuInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	/// <summary>
	/// Allocation comes before the native constructor call, which then runs on the newly wrapped
	/// instance.
	/// </summary>
	public unsafe MainMenuInstaller()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr))
	{
		IntPtr nativeException = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(MainMenuInstaller.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref nativeException);
		Il2CppException.RaiseExceptionIfNecessary(nativeException);
	}

	static MainMenuInstaller()
	{
		// The class lookup and class initialisation must succeed before the field and method
		// lookups below, since all of them take this class pointer.
		Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr = IL2CPP.GetIl2CppClass("ST.MainMenu.MainAndInstallers.dll", "ST.MainMenu.MainAndInstallers", "MainMenuInstaller");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr);
		// Field handles are looked up by their native names, and each property depends on its
		// handle being non-zero.
		MainMenuInstaller.NativeFieldInfoPtr_itemView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr, "itemView");
		MainMenuInstaller.NativeFieldInfoPtr_settingsView = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr, "settingsView");
		MainMenuInstaller.NativeFieldInfoPtr_settingsButtonGroup = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr, "settingsButtonGroup");
		MainMenuInstaller.NativeFieldInfoPtr_itemMenuEntry = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr, "itemMenuEntry");
		// The InstallBindings handle is the base method that the virtual lookup above starts from.
		MainMenuInstaller.NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr, 100663300);
		MainMenuInstaller.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MainMenuInstaller>.NativeClassPtr, 100663301);
	}

	/// <summary>
	/// Wraps an object the runtime already built, and no native constructor runs.
	/// </summary>
	public MainMenuInstaller(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe UIView itemView
	{
		get
		{
			// The offset comes from the field handle on each access. A zero slot returns null, and
			// any other value returns a new wrapper.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_itemView));
			return (pointer == 0) ? null : new UIView(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write barrier keeps the collector aware of the stored reference, and assigning
			// null clears the slot to zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_itemView)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe UIView settingsView
	{
		get
		{
			// Same layout rule as itemView, but it reads its own slot at a separate offset.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_settingsView));
			return (pointer == 0) ? null : new UIView(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Written through the write barrier, so null clears the slot.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_settingsView)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe SettingsButtonGroup settingsButtonGroup
	{
		get
		{
			// Reads the slot at this field's offset and wraps it as a SettingsButtonGroup, or
			// returns null when the slot is zero.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_settingsButtonGroup));
			return (pointer == 0) ? null : new SettingsButtonGroup(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the reference, or zero for null, through the GC write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_settingsButtonGroup)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe ItemMenuEntry itemMenuEntry
	{
		get
		{
			// Reads the slot at this field's offset and returns a fresh wrapper on each non-zero
			// read.
			IntPtr pointer = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_itemMenuEntry));
			return (pointer == 0) ? null : new ItemMenuEntry(pointer);
		}
		set
		{
			IntPtr objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the reference, or zero for null, through the write barrier so the collector
			// tracks it.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (IntPtr)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(MainMenuInstaller.NativeFieldInfoPtr_itemMenuEntry)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Set only in the static constructor and read by the matching property on each access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_itemView;

	private static readonly IntPtr NativeFieldInfoPtr_settingsView;

	private static readonly IntPtr NativeFieldInfoPtr_settingsButtonGroup;

	private static readonly IntPtr NativeFieldInfoPtr_itemMenuEntry;

	/// <summary>
	/// This is the base method handle passed to the virtual lookup, and it is never invoked
	/// directly.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_InstallBindings_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
