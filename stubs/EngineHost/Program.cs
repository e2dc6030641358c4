// Engine stand-in, not part of the module: the start command.
// Usage: dotnet run --project stubs/EngineHost -- EVENTS_FILE
// EVENTS_FILE: one export call a line, `EXPORT_NAME type:value ...`, types i32 i64 u32 u64 f32 f64
// bool str ptr (str: UTF-8, in double quotes when it holds spaces; ptr: a 64-bit address); `#` starts a comment.
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using EngineHost;

Console.WriteLine($"parts loaded: {string.Join(", ", Engine.Loaded.Select(a => a.GetName().Name))}");
// The module's start: a public static Start() on a type named ModuleStart in any loaded part.
MethodInfo? start = Engine.Loaded.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == "ModuleStart")
    ?.GetMethod("Start", BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes);
if (start == null) Console.WriteLine("no ModuleStart.Start() in the parts");
else Run("ModuleStart.Start", () => { start.Invoke(null, null); return new ExportResult(null, []); });
Run("BELRAVEL_get_shared_memory_export", () => Engine.CallExport("BELRAVEL_get_shared_memory_export"));
Run("BELRAVEL_game_init_export", () => Engine.CallExport("BELRAVEL_game_init_export"));

foreach (string raw in args.Length > 0 ? File.ReadLines(args[0]) : [])
{
    string line = raw.Split('#')[0].Trim();
    if (line.Length == 0) continue;
    string name = line.Split(' ')[0];
    object[] values = Regex.Matches(line[name.Length..], "(\\w+):(\"[^\"]*\"|\\S+)")
        .Select(m => Parse(m.Groups[1].Value, m.Groups[2].Value.Trim('"'))).ToArray();
    Run(line, () => Engine.CallExport(name, values));
}

static void Run(string what, Func<ExportResult?> call)
{
    Engine.Calls.Clear();
    ExportResult? r = call();
    Console.WriteLine(r == null ? $"{what}: no such export"
        : $"{what}: returned {r.Value ?? "void"}, pushed [{Convert.ToHexString(r.Pushed)}]");
    foreach (ImportCall c in Engine.Calls)
        Console.WriteLine($"  import {c.Entry} [{Convert.ToHexString(c.Args)}]");
}

static object Parse(string type, string v) => type switch
{
    "i32" => int.Parse(v, CultureInfo.InvariantCulture),
    "i64" => long.Parse(v, CultureInfo.InvariantCulture),
    "u32" => uint.Parse(v, CultureInfo.InvariantCulture),
    "u64" or "ptr" => ulong.Parse(v, CultureInfo.InvariantCulture),
    "f32" => float.Parse(v, CultureInfo.InvariantCulture),
    "f64" => double.Parse(v, CultureInfo.InvariantCulture),
    "bool" => bool.Parse(v),
    "str" => v,
    _ => throw new FormatException($"unknown type {type}"),
};
