/*
 * Exposes one native lookup that returns the physics world owning a collision shape as an opaque
 * NativePtr, whose C++ type the return attribute gives as PhysicsWorld*. The call follows the same
 * sequence on the shared unmanaged memory stack: save Top, push, call, pop, then restore Top.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition;

[CppAutoBind(IncludeCode = @"#include <Urho3D/Physics/CollisionShape.h>
using namespace Urho3D;")]
[WasmImport(Module = "BELRAVELImportCollisionShapeRuntime")]
internal class BELRAVELImportCollisionShapeRuntime
{
    [return: CppType("PhysicsWorld*")]
    public static NativePtr CollisionShape_GetPhysicsWorld(NativePtr collisionShape)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref collisionShape);
            memory.Call(CollisionShape_GetPhysicsWorld_Import, top);
            NativePtr return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [DllImport("BELRAVELImportCollisionShapeRuntime", EntryPoint = "CollisionShape_GetPhysicsWorld_Import")]
    [WasmImportLinkage]
    private extern static void CollisionShape_GetPhysicsWorld_Import();
}
