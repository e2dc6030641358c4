/*
 * Exposes one KinematicCharacterMotor debug-drawing call: the motor handle and depthTest flag are
 * pushed onto the shared UnmanagedMemoryStack. The parameterless import is then called with the
 * saved top, and Top is restored in finally.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using System.Runtime;

namespace UrhoClientInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportKinematicCharacterMotor")]
[CppAutoBind(IncludeCode = """
#include <Urho3D/Physics/KinematicCharacterMotor.h>
using namespace Urho3D;
""")]

internal class BELRAVELImportKinematicCharacterMotor
{
    [DllImport("BELRAVELImportKinematicCharacterMotor")]
    [WasmImportLinkage]
    private static extern void KinematicCharacterMotor_DrawDebugGeometry_Import();

    public static void KinematicCharacterMotor_DrawDebugGeometry(NativePtr motor, bool depthTest)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(motor);
            // The bool follows the handle. No result is popped.
            _stack.Push(depthTest);
            _stack.Call(KinematicCharacterMotor_DrawDebugGeometry_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
}
