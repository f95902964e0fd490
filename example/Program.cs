// Does the game's part for the three wrappers, on the stand-ins in stubs/: creates one object of
// each class, stores native objects in their fields, runs each lifecycle method, reads the fields
// back, wraps an existing object through the pointer constructor and shows the two checked
// mistakes: a field that holds nothing, and a wrapper over a zero pointer.
using Doozy.Engine.UI;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using ST.Items.ApplicationBusinessRules;
using ST.MainMenu.Domain;
using ST.MainMenu.MainAndInstallers;
using ST.UI.Components;
using System;

IntPtr objectClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
IntPtr permit = IL2CPP.il2cpp_object_new(objectClass);
IntPtr prohibit = IL2CPP.il2cpp_object_new(objectClass);
Console.WriteLine($"Stored: permit {Hex(permit)}, prohibit {Hex(prohibit)}");

MainMenuController controller = new MainMenuController();
controller._mainMenuPermit = new IMainMenuPermit(permit);
controller._mainMenuProhibit = new IMainMenuProhibit(prohibit);
controller.Awake();
controller.OnDestroy();
Console.WriteLine($"MainMenuController {Show(controller)}: permit {Show(controller._mainMenuPermit)}, prohibit {Show(controller._mainMenuProhibit)}");

MainMenuInstaller installer = new MainMenuInstaller();
installer.itemView = new UIView(IL2CPP.il2cpp_object_new(objectClass));
installer.settingsView = new UIView(IL2CPP.il2cpp_object_new(objectClass));
installer.settingsButtonGroup = new SettingsButtonGroup(IL2CPP.il2cpp_object_new(objectClass));
installer.itemMenuEntry = new ItemMenuEntry(IL2CPP.il2cpp_object_new(objectClass));
installer.InstallBindings();
Console.WriteLine($"MainMenuInstaller {Show(installer)}: itemView {Show(installer.itemView)}, settingsView {Show(installer.settingsView)}, settingsButtonGroup {Show(installer.settingsButtonGroup)}, itemMenuEntry {Show(installer.itemMenuEntry)}");

ProhibitOpenMainMenu prohibitOpen = new ProhibitOpenMainMenu();
prohibitOpen._mainMenuProhibit = new IMainMenuProhibit(prohibit);
prohibitOpen.OnStart();
prohibitOpen.OnEnd();
Console.WriteLine($"ProhibitOpenMainMenu {Show(prohibitOpen)}: prohibit {Show(prohibitOpen._mainMenuProhibit)}, permit (never stored) {Show(prohibitOpen._mainMenuPermit)}");

MainMenuInstaller wrapped = new MainMenuInstaller(IL2CPP.Il2CppObjectBaseToPtr(installer));
wrapped.settingsView = null;
Console.WriteLine($"Wrapped {Show(wrapped)} through the pointer constructor: itemView {Show(wrapped.itemView)}, settingsView after null is stored {Show(installer.settingsView)}");

try
{
	new MainMenuController(IntPtr.Zero).Awake();
}
catch (NullReferenceException exception)
{
	Console.WriteLine($"Awake on a wrapper over zero: {exception.GetType().Name}");
}

Console.WriteLine("Call log:");
foreach ((IntPtr obj, string method) in NativeRuntime.CallLog)
{
	Console.WriteLine($"  {Hex(obj)} {method}");
}

static string Hex(IntPtr pointer) => (pointer == 0) ? "null" : $"0x{pointer:X}";

static string Show(Il2CppObjectBase obj) => Hex(IL2CPP.Il2CppObjectBaseToPtr(obj));
