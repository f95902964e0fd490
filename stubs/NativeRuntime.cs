// Stand-in for the game's native IL2CPP runtime, which is a whole game and is not rebuilt here.
// Its class table holds the classes that the interop files bind to, found by assembly, namespace
// and name, with their fields by exact name and their methods by metadata token, plus one plain
// class whose objects can be stored in the fields. Objects are zeroed blocks of unmanaged memory
// whose first pointer is their class. The game's method bodies only record their object and their
// class and method name in CallLog. A caller acting as the game can add classes with DefineClass.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime;

public static unsafe class NativeRuntime
{
	private const string GameAssembly = "ST.MainMenu.MainAndInstallers.dll";
	private const string GameNamespace = "ST.MainMenu.MainAndInstallers";

	// An object starts with its class pointer and a monitor pointer. Its fields follow, a pointer each.
	private static readonly int HeaderSize = 2 * IntPtr.Size;

	public static readonly ConcurrentQueue<(IntPtr Object, string Method)> CallLog = new ConcurrentQueue<(IntPtr Object, string Method)>();

	private static readonly ConcurrentDictionary<(string, string, string), IntPtr> Classes = new ConcurrentDictionary<(string, string, string), IntPtr>();

	static NativeRuntime()
	{
		DefineClass("mscorlib.dll", "System", "Object", 0, []);
		DefineClass(GameAssembly, GameNamespace, "MainMenuController", 0, ["_mainMenuPermit", "_mainMenuProhibit"], (100663297, "Awake", null), (100663298, "OnDestroy", null), (100663299, ".ctor", null));
		DefineClass(GameAssembly, GameNamespace, "MainMenuInstaller", 0, ["itemView", "settingsView", "settingsButtonGroup", "itemMenuEntry"], (100663300, "InstallBindings", null), (100663301, ".ctor", null));
		DefineClass(GameAssembly, GameNamespace, "ProhibitOpenMainMenu", 0, ["_mainMenuProhibit", "_mainMenuPermit"], (100663302, "OnStart", null), (100663303, "OnEnd", null), (100663304, ".ctor", null));
	}

	/// <summary>
	/// Adds a class whose fields follow those of its parent (zero for none). A method whose body
	/// is null gets the game's plain body. A body raises a native exception by throwing.
	/// </summary>
	public static IntPtr DefineClass(string assembly, string namespaceName, string name, IntPtr parent, string[] fields, params (int Token, string Name, Action<IntPtr> Body)[] methods)
	{
		NativeClass klass = new NativeClass((parent == 0) ? null : Target<NativeClass>(parent));
		foreach (string field in fields)
		{
			klass.Fields[field] = Handle((uint)(HeaderSize + IntPtr.Size * klass.Fields.Count));
		}
		foreach ((int token, string methodName, Action<IntPtr> body) in methods)
		{
			klass.Methods.Add(Handle(new NativeMethod(token, methodName, body ?? (obj => CallLog.Enqueue((obj, name + "::" + methodName))))));
		}
		return Classes[(assembly, namespaceName, name)] = Handle(klass);
	}

	internal static IntPtr FindClass(string assembly, string namespaceName, string name) => Classes.GetValueOrDefault((assembly, namespaceName, name));

	internal static IntPtr FindField(IntPtr klass, string name) => Target<NativeClass>(klass).Fields.GetValueOrDefault(name);

	internal static IntPtr FindMethod(IntPtr klass, int token) => Target<NativeClass>(klass).Methods.Find(method => Target<NativeMethod>(method).Token == token);

	internal static uint FieldOffset(IntPtr field) => Target<uint>(field);

	internal static IntPtr NewObject(IntPtr klass)
	{
		IntPtr obj = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + IntPtr.Size * Target<NativeClass>(klass).Fields.Count));
		*(IntPtr*)obj = klass;
		return obj;
	}

	/// <summary>
	/// Runs the method's body on the object. Returns zero, or the native exception that the body
	/// raised: a block of unmanaged memory holding its message.
	/// </summary>
	internal static IntPtr Invoke(IntPtr method, IntPtr obj)
	{
		try
		{
			Target<NativeMethod>(method).Body(obj);
			return 0;
		}
		catch (Exception exception)
		{
			return Marshal.StringToHGlobalUni(exception.Message);
		}
	}

	/// <summary>
	/// Returns the method of the same name nearest to the object's runtime class, walking up its
	/// parents, or the method given when none of them has one.
	/// </summary>
	internal static IntPtr VirtualMethod(IntPtr obj, IntPtr method)
	{
		string name = Target<NativeMethod>(method).Name;
		for (NativeClass klass = Target<NativeClass>(*(IntPtr*)obj); klass != null; klass = klass.Parent)
		{
			IntPtr found = klass.Methods.Find(candidate => Target<NativeMethod>(candidate).Name == name);
			if (found != 0)
			{
				return found;
			}
		}
		return method;
	}

	// Classes, fields and methods are managed records, and their native pointers are GC handles.
	private static IntPtr Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

	private static T Target<T>(IntPtr pointer) => (T)GCHandle.FromIntPtr(pointer).Target;

	private sealed class NativeClass(NativeClass parent)
	{
		public readonly NativeClass Parent = parent;

		// Field name to field info, whose target is the field's byte offset in the object.
		public readonly Dictionary<string, IntPtr> Fields = (parent == null) ? [] : new Dictionary<string, IntPtr>(parent.Fields);

		public readonly List<IntPtr> Methods = [];
	}

	private sealed record NativeMethod(int Token, string Name, Action<IntPtr> Body);
}
