/*
 * Calls the Urho3D interface caller through its static Api, with the engine side answered by
 * handler tables passed to Module.With. Each handler reads the import's arguments in the order the
 * caller writes them and answers with values built from them, such as a node times ten plus a
 * mode, a parent times a hundred plus a slot, or a cross product. A dropped or reordered argument
 * therefore changes the asserted result. Setters and getters share a dictionary in the test, so
 * each pair is checked as a round trip through the engine layout.
 */
using System.Numerics;
using EngineCommon;
using EngineHost;
using EngineInterface.BaseType;
using EngineInterface.Urho3DInterface;
using EngineInterface.Urho3DInterface.Graphics;

namespace ModuleTests;

// The Urho3D interface caller as game code reaches it (IUrho3DInterfaceCaller.Api), answered by
// the engine stand-in through BELRAVELImportEngine's imports.
public class Urho3DCallerTests
{
    private static IUrho3DInterfaceCaller Api => IUrho3DInterfaceCaller.Api;

    [Fact]
    public void ObjectCreatedByTypeIsAddedToANodeThatItThenReports()
    {
        var types = new List<string>();
        var owner = new Dictionary<ulong, ulong>();
        // create_object numbers objects 0x1001, 0x1002 and so on in creation order. add_component
        // stores node * 10 + mode for the component, so node 7 with mode 1 reads back as 71.
        Module.With(new()
        {
            ["create_object_Import"] = a => { types.Add(a.ReadString()); a.Return(0x1000UL + (ulong)types.Count); },
            ["node_add_component_Import"] = a => { ulong node = a.Read<ulong>(); owner[a.Read<ulong>()] = node * 10 + (ulong)a.Read<int>(); },
            ["component_get_node_Import"] = a => a.Return(owner[a.Read<ulong>()]),
        }, () =>
        {
            NativePtr component = Api.CreateObject("StaticModel");
            Api.NodeAddComponent(7, component, 1);
            Assert.Equal((0x1001UL, "StaticModel", 71UL), (component.Address, types[0], Api.ComponentGetNode(component)));
        });
    }

    [Fact]
    public void NodeChildIsCreatedWithANameAndFoundAndNamedByIt()
    {
        var children = new Dictionary<(ulong, string), ulong>();
        var names = new Dictionary<ulong, string>();
        // A child is parent * 100 + slot, so parent 3 with slot 2 is 302; the lookup answers 0
        // unless its final flag is true.
        Module.With(new()
        {
            ["node_create_child_with_name_Import"] = a =>
            {
                ulong parent = a.Read<ulong>();
                string name = a.ReadString();
                ulong child = parent * 100 + (ulong)a.Read<int>();
                (children[(parent, name)], names[child]) = (child, name);
                a.Return(child);
            },
            ["node_get_by_name_Import"] = a =>
            {
                ulong parent = a.Read<ulong>();
                string name = a.ReadString();
                a.Return(a.Read<bool>() ? children[(parent, name)] : 0UL);
            },
            ["node_get_name_Import"] = a => a.ReturnUtf8(names[a.Read<ulong>()]),
        }, () =>
        {
            ulong child = Api.NodeCreateChild(3, "Weapon", 2);
            // The name comes back as engine text and is compared through ToString.
            Assert.Equal((302UL, 302UL, "Weapon"), (child, Api.NodeGetChild(3, "Weapon", true), Api.NodeGetName(child).ToString()));
        });
    }

    [Fact]
    public void NodeWorldPositionIsSetAndReadInWorldSpace()
    {
        var world = new Dictionary<ulong, Vector3>();
        Module.With(new()
        {
            ["node_set_world_position_Import"] = a => world[a.Read<ulong>()] = a.Read<Vector3>(),
            ["node_get_world_position_Import"] = a => a.Return(world[a.Read<ulong>()]),
        }, () =>
        {
            // The vector crosses as three floats after the node id, in both directions.
            Api.NodeSetWorldPosition(5, new Vector3(1, 2, 3));
            Assert.Equal(new Vector3(1, 2, 3), Api.NodeGetWorldPosition(5));
        });
    }

    [Fact]
    public void RigidBodyVelocityAtAPointComesFromItsAngularVelocity()
    {
        var spin = new Dictionary<ulong, Vector3>();
        Module.With(new()
        {
            ["rigidbody_set_angular_velocity_Import"] = a => spin[a.Read<ulong>()] = a.Read<Vector3>(),
            ["rigidbody_get_velocity_at_point_Import"] = a => a.Return(Vector3.Cross(spin[a.Read<ulong>()], a.Read<Vector3>())),
        }, () =>
        {
            Api.RigidBodySetAngularVelocity(new NativePtr(2), new Vector3(0, 0, 2));
            // Velocity at a point is spin × point: (0,0,2) × (1,0.5,0) = (0*0 - 2*0.5, 2*1 - 0*0,
            // 0*0.5 - 0*1) = (-1, 2, 0).
            Assert.Equal(new Vector3(-1, 2, 0), Api.RigidBodyGetVelocityAtPoint(new NativePtr(2), new Vector3(1, 0.5f, 0)));
        });
    }

    [Fact]
    public void RaycastSingleHitsAtMaxDistanceWithAllLayersAndMissesOtherwise()
    {
        Module.With(new()
        {
            ["physicsworld_raycast_single_Import"] = a =>
            {
                ulong world = a.Read<ulong>();
                Vector3 from = a.Read<Vector3>(), dir = a.Read<Vector3>();
                float max = a.Read<float>();
                // Any mask other than all bits set is a miss; the first call below passes no mask
                // and hits, so the caller's default mask is uint.MaxValue.
                if (a.Read<uint>() != uint.MaxValue) { a.Return(false); return; }
                // The hit position is from + dir * max: (1,0,0) + (0,1,0) * 4 = (1,4,0). The
                // normal is -dir, the distance 4 and the fraction 0.5.
                a.Return(from + dir * max); a.Return(-dir); a.Return(max); a.Return(0.5f); a.Return(world); a.Return(true);
            },
        }, () =>
        {
            PhysicsRaycastResult hit = Api.PhysicsWorldRaycastSingle(new NativePtr(9), new Vector3(1, 0, 0), Vector3.UnitY, 4)!.Value;
            Assert.Equal((new Vector3(1, 4, 0), -Vector3.UnitY, 4f, 0.5f), (hit.Position, hit.Normal, hit.Distance, hit.HitFraction));
            // Mask 1 misses, and a miss comes back as null.
            Assert.Null(Api.PhysicsWorldRaycastSingle(new NativePtr(9), Vector3.Zero, Vector3.UnitY, 4, 1));
        });
    }

    [Fact]
    public void CollisionShapeBoxSetsSizePositionAndRotation()
    {
        var boxes = new Dictionary<ulong, (Vector3, Vector3, Quaternion)>();
        Module.With(new()
        {
            ["collision_shape_set_box_Import"] = a => boxes[a.Read<ulong>()] = (a.Read<Vector3>(), a.Read<Vector3>(), a.Read<Quaternion>()),
            ["collision_shape_get_size_Import"] = a => a.Return(boxes[a.Read<ulong>()].Item1),
            ["collision_shape_get_position_Import"] = a => a.Return(boxes[a.Read<ulong>()].Item2),
            ["collision_shape_get_rotation_Import"] = a => a.Return(boxes[a.Read<ulong>()].Item3),
        }, () =>
        {
            var shape = new NativePtr(4);
            // The rotation is a unit quaternion. Size, position and rotation are stored as sent,
            // and each getter returns its own part.
            var box = (new Vector3(1, 2, 3), new Vector3(4, 5, 6), new Quaternion(0, 0.6f, 0, 0.8f));
            Api.CollisionShapeSetBox(shape, box.Item1, box.Item2, box.Item3);
            Assert.Equal(box, (Api.CollisionShapeGetSize(shape), Api.CollisionShapeGetPosition(shape), Api.CollisionShapeGetRotation(shape)));
        });
    }

    [Fact]
    public void MaterialColorOfAShaderPropertyCrossesAsZeroToOneFloats()
    {
        var ids = new List<string>();
        var colors = new Dictionary<(ulong, uint), Vector4>();
        // Property ids are 16 times the order of request, so the first name gets 16.
        Module.With(new()
        {
            ["shader_property_to_id_Import"] = a => { ids.Add(a.ReadString()); a.Return((uint)ids.Count * 16); },
            ["material_set_color_Import"] = a => colors[(a.Read<ulong>(), a.Read<uint>())] = a.Read<Vector4>(),
            ["material_get_color_Import"] = a => a.Return(colors[(a.Read<ulong>(), a.Read<uint>())]),
        }, () =>
        {
            var material = new NativePtr(3);
            uint id = Api.ShaderPropertyToID("MatDiffColor");
            Api.MaterialSetColor(material, id, 255, 51, 0, 255);
            // Byte channels become floats from 0 to 1: 255 becomes 1, 51 becomes 0.2, and 0 stays
            // 0.
            Assert.Equal(("MatDiffColor", new Vector4(1, 0.2f, 0, 1)), (ids[0], colors[(3, 16)]));
            // Reading back turns the floats into shorts again: 255, 51, 0, 255.
            Assert.Equal(((short)255, (short)51, (short)0, (short)255), Api.MaterialGetColor(material, id));
        });
    }

    [Fact]
    public void StencilStateCrossesInTheEngineLayoutBothWays()
    {
        var stored = new Dictionary<ulong, int[]>();
        // The setter stores six ints, and the getter pushes them back in the same order.
        Module.With(new()
        {
            ["material_set_stencil_state_Import"] = a => stored[a.Read<ulong>()] =
                [(byte)a.Read<int>(), a.Read<int>(), a.Read<int>(), a.Read<int>(), a.Read<int>(), a.Read<int>()],
            ["material_get_stencil_state_Import"] = a => { foreach (int v in stored[a.Read<ulong>()]) a.Return(v); },
        }, () =>
        {
            var state = new StencilState { StencilTest = true, StencilCompare = CompareMode.LessEqual, StencilRef = 7,
                PassOp = StencilOp.Incr, StencilReadMask = 0xF0, StencilWriteMask = 0x0F };
            Api.MaterialSetStencilState(new NativePtr(8), state);
            // In engine order: test flag 1, LessEqual as 4, reference 7, Incr as 3, read mask
            // 0xF0, write mask 0x0F.
            Assert.Equal([1, 4, 7, 3, 0xF0, 0x0F], stored[8]);
            // The same six values rebuild an equal StencilState, so no field is lost in either
            // direction.
            Assert.Equal(state, Api.MaterialGetStencilState(new NativePtr(8)));
        });
    }

    [Fact]
    public void PrefabFoundByPathIsInstancedUnderTheParent()
    {
        var paths = new List<string>();
        // prefab_get numbers paths in request order. An instance is parent * 1000 + prefab, read
        // prefab first, so prefab 1 under parent 42 is 42001.
        Module.With(new()
        {
            ["prefab_get_Import"] = a => { paths.Add(a.ReadString()); a.Return((ulong)paths.Count); },
            ["prefab_create_instance_Import"] = a => { ulong prefab = a.Read<ulong>(); a.Return(a.Read<ulong>() * 1000 + prefab); },
        }, () =>
        {
            NativePtr prefab = Api.PrefabGet("Prefabs/Crate.prefab");
            Assert.Equal((1UL, "Prefabs/Crate.prefab", 42001UL), (prefab.Address, paths[0], Api.PrefabCreateInstance(prefab, 42)));
        });
    }

    [Fact]
    public void ScriptComponentCallbacksAreRegisteredOnTheCreatedComponent()
    {
        var registered = new List<(string, ulong, ulong)>();
        // Each register handler records the function name together with the component and callback
        // pointer it received, in that order.
        Action<ImportArgs> Register(string func) => a => registered.Add((func, a.Read<ulong>(), a.Read<ulong>()));
        // create_component answers node + mode only for the "ScriptComponent" type name and 0
        // otherwise, so node 40 with mode 1 gives 41.
        Module.With(new()
        {
            ["node_create_component_Import"] = a =>
            {
                ulong node = a.Read<ulong>();
                a.Return(a.ReadString() == "ScriptComponent" ? node + (ulong)a.Read<int>() : 0UL);
            },
            ["script_component_register_func_start_Import"] = Register("start"),
            ["script_component_register_func_update_Import"] = Register("update"),
        }, () =>
        {
            NativePtr script = Api.NodeCreateComponent(40, "ScriptComponent", 1);
            Api.ScriptComponentRegisterFuncStart(script, new NativePtr(0xA));
            Api.ScriptComponentRegisterFuncUpdate(script, new NativePtr(0xB));
            // Both registrations land on component 41, each with its own callback pointer.
            Assert.Equal([("start", 41UL, 0xAUL), ("update", 41UL, 0xBUL)], registered);
        });
    }

    [Fact]
    public void StaticMeshMaterialsCrossAsAnArrayBothWays()
    {
        var materials = new Dictionary<ulong, byte[]>();
        // The setter keeps the raw bytes of the array and the getter hands them back, so the three
        // pointers round-trip only if both sides use the same element layout.
        Module.With(new()
        {
            ["static_mesh_component_set_materials_Import"] = a => materials[a.Read<ulong>()] = a.ReadSpan(),
            ["static_mesh_component_get_materials_Import"] = a => a.ReturnSpan(materials[a.Read<ulong>()]),
        }, () =>
        {
            NativePtr[] set = [new(11), new(12), new(13)];
            Api.StaticMeshComponentSetMaterials(new NativePtr(6), set);
            Assert.Equal(set, Api.StaticMeshComponentGetMaterials(new NativePtr(6)));
        });
    }
}
