// Engine stand-in, not part of the module: plays the engine for the host program and the tests.
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using BELRAVEL.Extension;

namespace EngineHost;

/// <summary>One import call the module made: its entry point and the argument bytes (Start..Top).</summary>
public sealed record ImportCall(string Entry, byte[] Args);

/// <summary>What an export gave back: its return value and the bytes it pushed on the stack.</summary>
public sealed record ExportResult(object? Value, byte[] Pushed);

/// <summary>
/// Reads an import's arguments forward in the layout the bindings push (values raw; spans and
/// UTF8String as 8-byte address + 4-byte byte count, strings followed by their encoding byte) and
/// pushes the answer the way the engine does (values raw; spans and strings inline: bytes, 4-byte
/// count, then for strings the encoding byte). A nullable (value, then a flag byte; a null is the
/// flag alone) cannot be told apart reading forward, so it is not offered here.
/// </summary>
public sealed unsafe class ImportArgs(byte[] args)
{
    private int pos_;
    public T Read<T>() where T : unmanaged
    {
        T v = MemoryMarshal.Read<T>(args.AsSpan(pos_));
        pos_ += sizeof(T);
        return v;
    }
    public byte[] ReadSpan()
    {
        ulong address = Read<ulong>();
        int count = Read<int>();
        return new ReadOnlySpan<byte>((void*)address, count).ToArray();
    }
    public string ReadString()
    {
        byte[] bytes = ReadSpan();
        return Read<byte>() == 2 ? Encoding.Unicode.GetString(bytes) : Encoding.UTF8.GetString(bytes);
    }

    public void Return<T>(T value) where T : unmanaged => UnmanagedMemoryStack.Instance.Push(value);
    public void ReturnSpan(ReadOnlySpan<byte> bytes) => Engine.PushInline(bytes);
    public void ReturnUtf8(string s) => Engine.PushUtf8(s);
}

public static unsafe class Engine
{
    public static readonly string[] Parts = ["CodeGenerator", "ClientCaller", "UrhoClientInterfaceDefinition",
        "UrhoSharedInterfaceDefinition", "EngineDataProvider", "EngineInterface"];
    public static readonly List<Assembly> Loaded = [];
    /// <summary>
    /// Handlers only where a test or the host needs a real answer. None answers a payment or a rewarded video:
    /// their zeros read as not paid / not completed.
    /// </summary>
    public static readonly Dictionary<string, Action<ImportArgs>> Handlers = [];
    public static readonly List<ImportCall> Calls = [];
    private static readonly Dictionary<string, MethodInfo> exports_ = [];
    private const int ZeroAnswer = 4096;

    static Engine()
    {
        nint shim = NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "libenginestandin.so"));
        foreach (string name in Parts)
        {
            Assembly asm;
            try { asm = Assembly.Load(name); } catch (FileNotFoundException) { continue; }
            Loaded.Add(asm);
            NativeLibrary.SetDllImportResolver(asm, (lib, _, _) => lib.StartsWith("BELRAVEL") ? shim : 0);
            Type?[] types;
            try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
            foreach (Type? t in types)
                foreach (MethodInfo m in t?.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic) ?? [])
                    if (m.GetCustomAttribute<UnmanagedCallersOnlyAttribute>()?.EntryPoint is string entry)
                        exports_.TryAdd(entry, m);
        }
        ((delegate* unmanaged<delegate* unmanaged<byte*, void>, void>)NativeLibrary.GetExport(shim, "standin_set_dispatcher"))(&Dispatch);
    }

    [UnmanagedCallersOnly]
    private static void Dispatch(byte* name)
    {
        try
        {
            var stack = UnmanagedMemoryStack.Instance;
            string entry = Marshal.PtrToStringUTF8((nint)name)!;
            byte* bottom = (byte*)stack.info_->bottomPtr_;
            byte[] args = new ReadOnlySpan<byte>(bottom + stack.Start, stack.Top - stack.Start).ToArray();
            Calls.Add(new ImportCall(entry, args));
            stack.Top = stack.Start;
            if (Handlers.TryGetValue(entry, out var handler))
            {
                handler(new ImportArgs(args));
                return;
            }
            // No handler: zero bytes, which every pop reads as its type's default (0, false, a
            // 0 flag byte = null, a 0 count = empty); the binding resets Top in its finally.
            new Span<byte>(bottom + stack.Start, ZeroAnswer).Clear();
            stack.Top = stack.Start + ZeroAnswer;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"stand-in dispatcher: {e}");
        }
    }

    public static MethodInfo? FindExport(string entry) => exports_.GetValueOrDefault(entry);

    /// <summary>
    /// Calls an export as the engine does: arguments pushed in order (int, long, uint, ulong, float,
    /// double, bool raw; string inline as UTF-8 bytes, count, encoding byte 1), Start set to where they
    /// begin. Returns null when no loaded part has the export.
    /// </summary>
    public static ExportResult? CallExport(string entry, params object[] args)
    {
        if (FindExport(entry) is not MethodInfo method) return null;
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top, start = stack.Start;
        try
        {
            foreach (object a in args)
            {
                switch (a)
                {
                    case int v: stack.Push(v); break;
                    case long v: stack.Push(v); break;
                    case uint v: stack.Push(v); break;
                    case ulong v: stack.Push(v); break;
                    case float v: stack.Push(v); break;
                    case double v: stack.Push(v); break;
                    case bool v: stack.Push(v); break;
                    case string v: PushUtf8(v); break;
                    default: throw new ArgumentException($"unsupported argument {a.GetType()}");
                }
            }
            nint fp = method.MethodHandle.GetFunctionPointer();
            object? value = null;
            stack.Call(() => value = method.ReturnType == typeof(ulong) ? ((delegate* unmanaged<ulong>)fp)()
                : method.ReturnType == typeof(int) ? ((delegate* unmanaged<int>)fp)()
                : method.ReturnType == typeof(bool) ? ((delegate* unmanaged<bool>)fp)()
                : Void(fp), top);
            byte* bottom = (byte*)stack.info_->bottomPtr_;
            return new ExportResult(value, new ReadOnlySpan<byte>(bottom + top, stack.Top - top).ToArray());
        }
        finally
        {
            stack.Top = top;
            stack.info_->start_ = start;
        }
    }

    public static void PushInline(ReadOnlySpan<byte> bytes)
    {
        foreach (byte b in bytes) UnmanagedMemoryStack.Instance.Push(b);
        UnmanagedMemoryStack.Instance.Push(bytes.Length);
    }

    public static void PushUtf8(string s)
    {
        PushInline(Encoding.UTF8.GetBytes(s));
        UnmanagedMemoryStack.Instance.Push((byte)1);
    }

    private static object? Void(nint fp)
    {
        ((delegate* unmanaged<void>)fp)();
        return null;
    }
}
