/*
 * Drives the shared import wrappers through Module.Run. Each handler reads the pushed arguments in
 * order and either returns a value computed from them or, when the wrapper returns nothing,
 * records them in a string. The last test goes the other way: it calls exports through
 * Engine.CallExport and checks what they push back and what their static event subscribers
 * receive.
 */
using EngineCommon;
using EngineHost;
using UrhoSharedInterfaceDefinition;
using N = System.Numerics;

namespace ModuleTests;

// 006's wrappers through the engine stand-in, and 006's game graph callback exports.
public class UrhoSharedBindingTests
{

    [Fact]
    public void MathValuesLerpsTwoVectors()
    {
        // (1,2) + ((5,10) - (1,2)) * 0.25 = (2,4), and 20 is two 8-byte vectors plus the float.
        Vector2 r = Module.Run("Vector2_Lerp_Import", 20,
            a => a.Return(N.Vector2.Lerp(a.Read<N.Vector2>(), a.Read<N.Vector2>(), a.Read<float>())),
            () => BELRAVELImportMathValues.Vector2_Lerp(new N.Vector2(1, 2), new N.Vector2(5, 10), 0.25f));
        Assert.Equal(new N.Vector2(2, 4), (N.Vector2)r);
    }

    [Fact]
    public void MathFunctionsPow()
    {
        // 2 to the power 3 is 8, so swapped arguments would show up as 9.
        float r = Module.Run("Pow_Import", 8, a => a.Return(MathF.Pow(a.Read<float>(), a.Read<float>())),
            () => BELRAVELImportMathFunctions.Pow(2, 3));
        Assert.Equal(8, r);
    }

    [Fact]
    public void MathGeometryMergesAPointIntoAPaddedBox()
    {
        // Merging (2,-1,0.5) into the unit box lowers min Y to -1 and raises max X to 2, giving a
        // box from (0,-1,0) to (2,1,1).
        BoundingBox r = Module.Run("BoundingBox_MergedPoint_Import", 44, a =>
        {
            BoundingBox b = a.Read<BoundingBox>();
            N.Vector3 p = a.Read<N.Vector3>();
            a.Return(new BoundingBox { min_ = N.Vector3.Min(b.min_, p), max_ = N.Vector3.Max(b.max_, p) });
        }, () => BELRAVELImportMathGeometry.BoundingBox_MergedPoint(
            new BoundingBox { min_ = N.Vector3.Zero, max_ = N.Vector3.One }, new N.Vector3(2, -1, 0.5f)));
        Assert.Equal((new N.Vector3(0, -1, 0), new N.Vector3(2, 1, 1)), ((N.Vector3)r.min_, (N.Vector3)r.max_));
    }

    [Fact]
    public void CameraScreenRay()
    {
        // The camera address becomes the ray's Z direction, so (0,0,9) shows the handle arrived.
        // The two floats become origin X and Y.
        Ray r = Module.Run("Camera_GetScreenRay_Import", 16, a =>
        {
            ulong camera = a.Read<ulong>();
            a.Return(new Ray { origin_ = new N.Vector3(a.Read<float>(), a.Read<float>(), 0), direction_ = new N.Vector3(0, 0, camera) });
        }, () => BELRAVELImportCamera.Camera_GetScreenRay(new NativePtr(9), 0.25f, 0.75f));
        Assert.Equal((new N.Vector3(0.25f, 0.75f, 0), new N.Vector3(0, 0, 9)), ((N.Vector3)r.origin_, (N.Vector3)r.direction_));
    }

    [Fact]
    public void VectorBufferReadRawGetsTheEnginesBytes()
    {
        // ReturnSpan hands back bytes 16, 17 and 18, which are the buffer address plus 0 to 2,
        // with the count 3 read as a uint.
        byte[] r = Module.Run("VectorBuffer_ReadRaw_Import", 12, a =>
        {
            ulong buffer = a.Read<ulong>();
            a.ReturnSpan(Enumerable.Range(0, (int)a.Read<uint>()).Select(i => (byte)(buffer + (ulong)i)).ToArray());
        }, () => BELRAVELImportVectorBuffer.VectorBuffer_ReadRaw(new NativePtr(16), 3));
        Assert.Equal([16, 17, 18], r);
    }

    [Fact]
    public void NodeParentComponentByTypeHash()
    {
        // Node id 5 is shifted into the high 32 bits, the hash fills the low bits and the true
        // flag sets bit 60, so each argument lands in its own bit range. 13 = 8 + 4 + 1.
        NativePtr r = Module.Run("Node_GetParentComponent_Import", 13,
            a => a.Return((a.Read<ulong>() << 32) + a.Read<uint>() + (a.Read<bool>() ? 1ul << 60 : 0)),
            () => BELRAVELImportNodeExtra.Node_GetParentComponent(5, new StringHash(0xABCD), true));
        Assert.Equal((5ul << 32) + 0xABCD + (1ul << 60), r.Address);
    }

    [Fact]
    public void RigidBodyCollisionFilterRegistration()
    {
        string seen = "";
        // The wrapper returns nothing, so the call lambda returns 0, and 0x77 prints as 119.
        Module.Run("rigid_body_set_collision_filter_Import", 12, a => seen = $"{a.Read<ulong>()} {a.Read<int>()}",
            () => { BELRAVELImportGameGraphCallbacks.rigid_body_set_collision_filter(new NativePtr(0x77), 4); return 0; });
        Assert.Equal("119 4", seen);
    }

    [Fact]
    public void SoundSourceDistanceAttenuation()
    {
        string seen = "";
        // Three floats follow the pointer, 8 + 3 * 4 = 20 bytes, and they are recorded in order.
        Module.Run("SoundSource3D_SetDistanceAttenuation_Import", 20,
            a => seen = $"{a.Read<ulong>()} {a.Read<float>()} {a.Read<float>()} {a.Read<float>()}",
            () => { BELRAVELImportSoundSourceShared.SoundSource3D_SetDistanceAttenuation(new NativePtr(3), 1, 50, 2); return 0; });
        Assert.Equal("3 1 50 2", seen);
    }

    [Fact]
    public void NodeCreateChildPassesTheNameByAddressAndCount()
    {
        string seen = "";
        // Expects 1 + 2 * 100 + 33 * 1000 + 2^40. The name is read with ReadString between the
        // node and the int.
        ulong r = Module.Run("node_create_child_Import", 30, a =>
        {
            ulong node = a.Read<ulong>();
            seen = a.ReadString();
            a.Return(node + (ulong)a.Read<int>() * 100 + a.Read<uint>() * 1000 + (a.Read<bool>() ? 1ul << 40 : 0));
        }, () => BELRAVELImportNode.node_create_child(1, "child", 2, 33, true));
        Assert.Equal(("child", 1 + 200 + 33000 + (1ul << 40)), (seen, r));
    }

    [Fact]
    public void GameGraphExportsRaiseTheirEventsAndPushTheFilterResult()
    {
        string seen = "";
        // Records every argument and approves only when the body address is twice the id.
        RigidBodyCollisionFilterCallback filter = (id, body, p) =>
        {
            seen = $"{id} {body.Address} {p.x_} {p.y_} {p.z_}";
            return body.IsNull ? throw new InvalidOperationException() : body.Address == (ulong)id * 2;
        };
        ScriptComponentUpdateCallback update = (id, dt) => seen = $"{id} {dt}";
        // These are static events, so the finally block unsubscribes both handlers to keep other
        // tests unaffected.
        WasmGameGraphCallbacks.OnRigidBodyCollisionFilter += filter;
        WasmGameGraphCallbacks.OnScriptComponentUpdate += update;
        try
        {
            const string Filter = "BELRAVEL_GAMEGRAPH_CALLBACKS_rigid_body_collision_filter_export";
            // Body 6 is 3 * 2, so the filter returns true and the export pushes 1.
            Assert.Equal([1], Engine.CallExport(Filter, 3, 6ul, 1f, 2f, 3f)!.Pushed);
            Assert.Equal("3 6 1 2 3", seen);
            // The subscriber throws on a null body: the export pushes false instead.
            Assert.Equal([0], Engine.CallExport(Filter, 3, 0ul, 1f, 2f, 3f)!.Pushed);
            Engine.CallExport("BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_update_export", 4, 1.5f);
            // Built with the same interpolation so the float is formatted exactly as the
            // subscriber formatted it.
            Assert.Equal($"4 {1.5f}", seen);
            // One argument short: the error reaches the engine log at level 4.
            Module.Start();
            Engine.Calls.Clear();
            Engine.CallExport("BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_update_export", 4);
            Assert.StartsWith("4 BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_update_export", Module.LoggedError());
        }
        finally
        {
            WasmGameGraphCallbacks.OnRigidBodyCollisionFilter -= filter;
            WasmGameGraphCallbacks.OnScriptComponentUpdate -= update;
        }
    }
}
