using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using ST.MainMenu.Domain;
using ST.MainMenu.MainAndInstallers;
using System;
using System.Linq;
using Xunit;

namespace Tests;

public class JobTests
{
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
		Assert.Equal(["MainMenuController::.ctor", "MainMenuController::Awake", "MainMenuController::OnDestroy"], CallsOn(IL2CPP.Il2CppObjectBaseToPtr(controller)));
	}
}
