/*
 * Checks the client-side import wrappers by running each one through Module.Run with four things:
 * the import name, a byte count, a handler that stands in for the engine, and the wrapper call.
 * The handler reads the pushed arguments in order with Read, ReadString or ReadSpan. It then
 * answers through Return or ReturnUtf8 with a value built from those arguments, so each expected
 * result is arithmetic over the wrapper's inputs. The value Module.Run yields is what the wrapper
 * returned.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using EngineHost;
using UrhoClientInterfaceDefinition;
using N = System.Numerics;

namespace ModuleTests;

/// <summary>
/// One wrapper of 003 per binding subject, through the engine stand-in. Each handler computes its
/// answer from the arguments it reads forward, so a swapped or resized push changes the result.
/// </summary>
public class UrhoClientBindingTests
{

    /// <summary>
    /// Wraps a raw address as a NativePtr so handlers and wrapper calls can write addresses
    /// tersely.
    /// </summary>
    private static NativePtr P(ulong address) => new(address);

    [Fact]
    public void RenderingModelGetGeometry()
    {
        // Reads the address, then two uints: 0x1000 + 2 * 0x100 + 3 = 0x1203, whereas swapping the
        // uints would give 0x1302. The 16 matches the reads, 8 + 4 + 4.
        NativePtr geometry = Module.Run("Model_GetGeometry_Import", 16,
            a => a.Return(P(a.Read<ulong>() + a.Read<uint>() * 0x100 + a.Read<uint>())),
            () => BELRAVELImportModelResource.Model_GetGeometry(P(0x1000), 2, 3));
        Assert.Equal(0x1203ul, geometry.Address);
    }

    [Fact]
    public void ParticlesGetEmitter()
    {
        // 0x700 * 0x10 + 5 = 0x7005, and 12 is the ulong plus the int.
        NativePtr emitter = Module.Run("CEParticle_GetEmitter_Import", 12,
            a => a.Return(P(a.Read<ulong>() * 0x10 + (ulong)a.Read<int>())),
            () => BELRAVELImportCEParticle.CEParticle_GetEmitter(0x700, 5));
        Assert.Equal(0x7005ul, emitter.Address);
    }

    [Fact]
    public void AnimationTopStateInLayerRange()
    {
        // Both layer bounds are read as single bytes: 0x500 + 1 * 0x10 + 4 = 0x514, and 10 = 8 + 1
        // + 1.
        NativePtr state = Module.Run("CEAnimationController_GetTopAnimationStateInLayerRange_Import", 10,
            a => a.Return(P(a.Read<ulong>() + a.Read<byte>() * 0x10u + a.Read<byte>())),
            () => BELRAVELImportCEAnimationController.CEAnimationController_GetTopAnimationStateInLayerRange(P(0x500), 1, 4));
        Assert.Equal(0x514ul, state.Address);
    }

    [Fact]
    public void TileMapIndexToPosition()
    {
        // X is the pointer value plus 3 * 32, giving 1 + 96 = 97, and Y is 5 * 16 = 80.
        N.Vector2 position = Module.Run("TileMap2D_TileIndexToPosition_Import", 16,
            a => a.Return(new N.Vector2(a.Read<ulong>() + a.Read<int>() * 32f, a.Read<int>() * 16)),
            () => BELRAVELImportTileMap2D.TileMap2D_TileIndexToPosition(P(1), 3, 5));
        Assert.Equal(new N.Vector2(97, 80), position);
    }

    [Fact]
    public void Physics2DGetRigidBodyAtPoint()
    {
        // The Vector2 is read as one 8-byte value between the ulong and the uint. 2 * 100 + 3 =
        // 203, and 7 * 0x10000 = 0x70000 is added to 0x9000000.
        NativePtr body = Module.Run("PhysicsWorld2D_GetRigidBody_Import", 20, a =>
        {
            ulong world = a.Read<ulong>();
            N.Vector2 point = a.Read<N.Vector2>();
            a.Return(P(world + (ulong)(point.X * 100 + point.Y) + a.Read<uint>() * 0x10000));
        }, () => BELRAVELImportPhysicsWorld2D.PhysicsWorld2D_GetRigidBody(P(0x9000000), new N.Vector2(2, 3), 7));
        Assert.Equal(0x9070000ul + 203, body.Address);
    }

    [Fact]
    public void Physics3DRaycastSingle()
    {
        // The 40 bytes are the address (8), two Vector3 values (12 each), the float distance and
        // the uint mask. The hit lies at (1,2,3) + UnitY * 10 = (1,12,3), and the body at 0x300 +
        // 0x0F = 0x30F.
        PhysicsRaycastResult hit = Module.Run("PhysicsWorld_RaycastSingle_Import", 40, a =>
        {
            ulong world = a.Read<ulong>();
            N.Vector3 origin = a.Read<N.Vector3>(), direction = a.Read<N.Vector3>();
            float distance = a.Read<float>();
            a.Return(new PhysicsRaycastResult { position_ = origin + direction * distance, normal_ = -direction,
                distance_ = distance, hitFraction_ = 0.5f, body_ = P(world + a.Read<uint>()) });
        }, () => BELRAVELImportPhysicsWorld.PhysicsWorld_RaycastSingle(P(0x300), new N.Vector3(1, 2, 3), N.Vector3.UnitY, 10, 0x0F));
        // The casts turn the binding's vector fields into System.Numerics vectors so the tuple
        // compares against the expected values.
        Assert.Equal((new N.Vector3(1, 12, 3), -N.Vector3.UnitY, 10f, 0.5f, 0x30Ful),
            ((N.Vector3)hit.position_, (N.Vector3)hit.normal_, hit.distance_, hit.hitFraction_, hit.body_.Address));
    }

    [Fact]
    public void TerrainHeightMapToWorld()
    {
        // The terrain address lands in Y, so (8, 7, 15) checks both pixel fields and their order:
        // 4 * 2, then 7, then 5 * 3.
        N.Vector3 world = Module.Run("Terrain_HeightMapToWorld_Import", 16, a =>
        {
            ulong terrain = a.Read<ulong>();
            IntVector2 pixel = a.Read<IntVector2>();
            a.Return(new N.Vector3(pixel.x_ * 2, terrain, pixel.y_ * 3));
        }, () => BELRAVELImportTerrainComponent.Terrain_HeightMapToWorld(P(7), new IntVector2 { x_ = 4, y_ = 5 }));
        Assert.Equal(new N.Vector3(8, 7, 15), world);
    }

    [Fact]
    public void XmlFileToStringPassesAndReturnsText()
    {
        // The pointer 9 shows up in the id attribute and the tab string indents the child, so the
        // expected text proves both arguments crossed.
        UTF8String xml = Module.Run("XMLFile_ToString_Import", 8 + 12 + 1,
            a => a.ReturnUtf8($"<root id=\"{a.Read<ulong>()}\">\n{a.ReadString()}<child/>\n</root>"),
            () => BELRAVELImportXMLFile.XMLFile_ToString(P(9), "\t"));
        Assert.Equal("<root id=\"9\">\n\t<child/>\n</root>", xml.ToString());
    }

    [Fact]
    public void Text3DCornerColor()
    {
        // The corner enum is read as a 4-byte value after the pointer (12 = 8 + 4), and the
        // assertion expects BottomLeft to convert to 2.
        Color color = Module.Run("Text3D_GetCornerColor_Import", 12,
            a => a.Return(new Color { r_ = a.Read<ulong>(), g_ = (float)a.Read<Corner>(), a_ = 1 }),
            () => BELRAVELImportText3D.Text3D_GetCornerColor(P(6), Corner.BottomLeft));
        Assert.Equal((6f, 2f, 1f), (color.r_, color.g_, color.a_));
    }

    [Fact]
    public void AudioSetMode()
    {
        // Passes only if the ints arrive in order (100 * 441 = 44100) and the two bools arrive as
        // true, then false.
        Assert.True(Module.Run("Audio_SetMode_Import", 10,
            a => a.Return(a.Read<int>() * 441 == a.Read<int>() && a.Read<bool>() && !a.Read<bool>()),
            () => BELRAVELImportSoundSource.Audio_SetMode(100, 44100, true, false)));
    }

    [Fact]
    public void VertexBufferSetSizePassesElementArray()
    {
        // The second element starts at offset 12, right after the first element's Vector3
        // position.
        VertexElement[] elements = [new() { type_ = VertexElementType.TYPE_VECTOR3, semantic_ = VertexElementSemantic.SEM_POSITION },
            new() { type_ = VertexElementType.TYPE_VECTOR2, semantic_ = VertexElementSemantic.SEM_TEXCOORD, offset_ = 12 }];
        (ulong Buffer, uint Count, byte[] Elements, uint Usage) seen = default;
        Assert.True(Module.Run("VertexBuffer_SetSizeElements_Import", 8 + 4 + 12 + 1 + 4, a =>
        {
            // Usage starts as 0 and is set after the bool read. This keeps the read order as
            // buffer, count, elements, dynamic flag, usage.
            seen = (a.Read<ulong>(), a.Read<uint>(), a.ReadSpan(), 0);
            bool dynamic = a.Read<bool>();
            seen.Usage = a.Read<uint>();
            // Two elements totalling 32 bytes means the handler expects 16 bytes per element.
            a.Return(dynamic && seen.Elements.Length == 32);
        }, () => BELRAVELImportVertexBuffer.VertexBuffer_SetSizeElements(P(4), 100, elements, true, 3)));
        Assert.Equal((4ul, 100u, 3u), (seen.Buffer, seen.Count, seen.Usage));
        // The span must carry the array's raw bytes unchanged.
        Assert.Equal(MemoryMarshal.AsBytes(elements.AsSpan()).ToArray(), seen.Elements);
    }
}
