using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using ST.Items.ApplicationBusinessRules;
using ST.MainMenu.Domain;
using ST.MainMenu.MainAndInstallers;
using ST.UI.Components;
using System;
using System.Linq;
using Xunit;

namespace Tests;

public class WrapperTests
{
	/// <summary>
	/// The game's classes are registered under this assembly and namespace by NativeRuntime's
	/// static constructor; an unknown name gives zero.
	/// </summary>
	private static IntPtr GameClass(string name) => IL2CPP.GetIl2CppClass("ST.MainMenu.MainAndInstallers.dll", "ST.MainMenu.MainAndInstallers", name);

	// A native subclass, defined as the game would, whose methods of these names record themselves.
	private static IntPtr NewSubclassObject(string name, string parent, params string[] methods) => IL2CPP.il2cpp_object_new(NativeRuntime.DefineClass("Tests.dll", "Tests", name, GameClass(parent), [], methods.Select(method => (0, method, (Action<IntPtr>)null)).ToArray()));

	/// <summary>
	/// System.Object has no fields, so the block is just the header: two pointers, 16 bytes on a
	/// 64-bit process.
	/// </summary>
	private static IntPtr NewPlainObject() => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object"));

	// The call log is shared, so each test reads only its own objects' entries.
	private static string[] CallsOn(IntPtr obj) => NativeRuntime.CallLog.Where(entry => entry.Object == obj).Select(entry => entry.Method).ToArray();

	[Fact]
	public void ControllerHoldsItsFieldsAndRunsItsLifecycle()
	{
		MainMenuController controller = new MainMenuController();
		IntPtr permit = NewPlainObject();
		IntPtr prohibit = NewPlainObject();
		controller._mainMenuPermit = new IMainMenuPermit(permit);
		controller._mainMenuProhibit = new IMainMenuProhibit(prohibit);
		controller.Awake();
		controller.OnDestroy();

		Assert.Equal(permit, IL2CPP.Il2CppObjectBaseToPtr(controller._mainMenuPermit));
		Assert.Equal(prohibit, IL2CPP.Il2CppObjectBaseToPtr(controller._mainMenuProhibit));
		// The .ctor entry comes first because the parameterless constructor runs the native
		// constructor before any other call.
		Assert.Equal(["MainMenuController::.ctor", "MainMenuController::Awake", "MainMenuController::OnDestroy"], CallsOn(IL2CPP.Il2CppObjectBaseToPtr(controller)));

		// Awake and OnDestroy go through their fixed method info, so a subclass's own methods are not reached.
		IntPtr shadowing = NewSubclassObject("ShadowingController", "MainMenuController", "Awake", "OnDestroy");
		// Two separate wrappers over one pointer still log against that pointer, since entries are
		// keyed by the native object.
		new MainMenuController(shadowing).Awake();
		new MainMenuController(shadowing).OnDestroy();
		Assert.Equal(["MainMenuController::Awake", "MainMenuController::OnDestroy"], CallsOn(shadowing));
	}

	[Fact]
	public void InstallerHoldsItsFieldsAndRunsTheRuntimeClassesInstallBindings()
	{
		MainMenuInstaller installer = new MainMenuInstaller();
		IntPtr[] stored = [NewPlainObject(), NewPlainObject(), NewPlainObject(), NewPlainObject()];
		installer.itemView = new UIView(stored[0]);
		installer.settingsView = new UIView(stored[1]);
		installer.settingsButtonGroup = new SettingsButtonGroup(stored[2]);
		installer.itemMenuEntry = new ItemMenuEntry(stored[3]);
		installer.InstallBindings();
		IntPtr overriding = NewSubclassObject("OverridingInstaller", "MainMenuInstaller", "InstallBindings");
		// This object comes from il2cpp_object_new and is only wrapped, so no .ctor is logged for
		// it.
		new MainMenuInstaller(overriding).InstallBindings();

		IntPtr[] readBack = [IL2CPP.Il2CppObjectBaseToPtr(installer.itemView), IL2CPP.Il2CppObjectBaseToPtr(installer.settingsView), IL2CPP.Il2CppObjectBaseToPtr(installer.settingsButtonGroup), IL2CPP.Il2CppObjectBaseToPtr(installer.itemMenuEntry)];
		Assert.Equal(stored, readBack);
		Assert.Equal(["MainMenuInstaller::.ctor", "MainMenuInstaller::InstallBindings"], CallsOn(IL2CPP.Il2CppObjectBaseToPtr(installer)));
		// Only the subclass entry appears: the lookup by name stops at OverridingInstaller and
		// never reaches MainMenuInstaller's body.
		Assert.Equal(["OverridingInstaller::InstallBindings"], CallsOn(overriding));
	}

	[Fact]
	public void ProhibitOpenMainMenuHoldsItsFieldsAndRunsTheRuntimeClassesHooks()
	{
		ProhibitOpenMainMenu prohibitOpen = new ProhibitOpenMainMenu();
		IntPtr prohibit = NewPlainObject();
		IntPtr permit = NewPlainObject();
		prohibitOpen._mainMenuProhibit = new IMainMenuProhibit(prohibit);
		prohibitOpen._mainMenuPermit = new IMainMenuPermit(permit);
		prohibitOpen.OnStart();
		prohibitOpen.OnEnd();
		// The subclass overrides OnEnd alone, so OnStart still runs the game's own.
		IntPtr overriding = NewSubclassObject("OverridingService", "ProhibitOpenMainMenu", "OnEnd");
		new ProhibitOpenMainMenu(overriding).OnStart();
		new ProhibitOpenMainMenu(overriding).OnEnd();

		Assert.Equal(prohibit, IL2CPP.Il2CppObjectBaseToPtr(prohibitOpen._mainMenuProhibit));
		Assert.Equal(permit, IL2CPP.Il2CppObjectBaseToPtr(prohibitOpen._mainMenuPermit));
		Assert.Equal(["ProhibitOpenMainMenu::.ctor", "ProhibitOpenMainMenu::OnStart", "ProhibitOpenMainMenu::OnEnd"], CallsOn(IL2CPP.Il2CppObjectBaseToPtr(prohibitOpen)));
		// Each entry names the class whose body ran. OnStart finds nothing in OverridingService,
		// so the walk climbs to ProhibitOpenMainMenu.
		Assert.Equal(["ProhibitOpenMainMenu::OnStart", "OverridingService::OnEnd"], CallsOn(overriding));
	}

	[Fact]
	public void PointerConstructorWrapsAnExistingObjectWithoutRunningItsConstructor()
	{
		MainMenuInstaller existing = new MainMenuInstaller();
		IntPtr itemView = NewPlainObject();
		existing.itemView = new UIView(itemView);
		MainMenuInstaller wrapper = new MainMenuInstaller(IL2CPP.Il2CppObjectBaseToPtr(existing));

		Assert.Equal(itemView, IL2CPP.Il2CppObjectBaseToPtr(wrapper.itemView));
		// settingsView was never stored, so its slot is still zero from AllocZeroed, and the test
		// expects null.
		Assert.Null(wrapper.settingsView);
		wrapper.itemView = null;
		// Both wrappers point at the same native block, so clearing the field through one is seen
		// through the other.
		Assert.Null(existing.itemView);
		Assert.Equal(["MainMenuInstaller::.ctor"], CallsOn(IL2CPP.Il2CppObjectBaseToPtr(existing)));
	}

	[Fact]
	public void NativeExceptionsAndZeroPointersFailAsManagedExceptions()
	{
		// The thrown message is copied by Invoke into unmanaged memory, and Il2CppException reads
		// it back, so "no bindings" survives the round trip.
		IntPtr raisingClass = NativeRuntime.DefineClass("Tests.dll", "Tests", "RaisingInstaller", GameClass("MainMenuInstaller"), [], (0, "InstallBindings", obj => throw new InvalidOperationException("no bindings")));
		MainMenuInstaller raising = new MainMenuInstaller(IL2CPP.il2cpp_object_new(raisingClass));

		Assert.Equal("no bindings", Assert.Throws<Il2CppException>(raising.InstallBindings).Message);
		// The virtual lookup would read the zero object's class, so the check must come first.
		Assert.Throws<NullReferenceException>(new MainMenuInstaller(IntPtr.Zero).InstallBindings);
		// Reading a field through a zero pointer must also fail before any offset is added to it.
		Assert.Throws<NullReferenceException>(() => new ProhibitOpenMainMenu(IntPtr.Zero)._mainMenuPermit);
		// No call above reached the runtime with a zero object, so nothing was logged against it.
		Assert.Empty(CallsOn(IntPtr.Zero));
	}
}
