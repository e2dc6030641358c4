/*
 * Wraps a scene hash for the view layer and forwards visibility, collider, ground-height,
 * collision and area-search calls to the scene, game, engine and actor imports, casting the hash
 * to uint. Instances are cached per hash in a static map: GetScene creates an instance only when
 * the hash is missing, and the private constructor registers it. SearchCircle, SearchCone and
 * SearchRectangle follow one pattern. They reject a point from another scene with an error log and
 * null, then build a parameter struct from the point and the shape and return the int array the
 * actor import's selector produces.
 */
using System.Diagnostics;
using System.Numerics;
using EngineCommon.Collection;
using EngineInterface.GoInterface;
using GameCore.Struct;

namespace ClientInterfaceDefinition.Service;

public class ClientScene : EngineInterface.GoInterface.IViewScene
{
    /// <summary>
    /// Keyed by scene hash; this class never removes an entry.
    /// </summary>
    private static readonly ValueKeyDictionary<int, ClientScene> _scenes = new();
    internal static ClientScene GetScene(int hash)
    {
        if (!_scenes.TryGetValue(hash, out var scene))
            return new ClientScene(hash);

        return scene;
    }

    /// <summary>
    /// A hash of 0 is still cached and usable, but an error with the current stack trace is logged
    /// so the creating call can be traced.
    /// </summary>
    private ClientScene(int hash)
    {
        // Name has no setter, so it stays null.
        Name = null;
        Hash = hash;
        _scenes.Add(Hash, this);
        if (Hash == 0)
        {
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Error, $"Scene created with hash 0. \r\n{new StackTrace()}");
        }
    }

    public int Hash { get; }

    public string Name { get; }

    public bool Cached { get; internal set; }

    public Vector2 Size => throw new NotImplementedException();

    public void SetRenderEnvironment(bool enable)
    {
        // The cast reinterprets the hash as uint, so -1 becomes 4294967295.
        ClientCaller.BELRAVELImportScene.scene_set_visible((uint)Hash, enable);
    }

    public bool TryUseSightMaskRenderPath()
    {
        return ClientCaller.BELRAVELImportScene.scene_try_use_sight_mask_render_path();
    }

    /// <summary>
    /// Read from the engine import on every access; the value is not cached.
    /// </summary>
    public ulong ActorRootNodeHandle => EngineCaller.BELRAVELImportEngine.scene_get_actor_root_node((uint)Hash);

    public SceneColliderLoadResult EnsureStaticMeshColliders()
    {
        // The import's numeric result is cast directly to SceneColliderLoadResult, without a range
        // check.
        return (SceneColliderLoadResult)
            ClientCaller.BELRAVELImportScene.scene_ensure_static_mesh_colliders((uint)Hash);
    }

    public int[] SearchCircle(IScenePoint center, float radius)
    {
        // Scenes are compared by hash, because instances are looked up by hash.
        if (center.Scene.Hash != Hash)
        {
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Error, "Try to search in another scene!");
            return null;
        }
        var param = new ClientCaller.CircleSelectorPODParams
        {
            point = new ()
            {
                x_ = center.X,
                y_ = center.Y,
                z_ = center.Z,
                sceneHash_ = (uint)Hash
            },
            radius = radius
        };
        // The point's Z and the scene hash go into the point struct, and an empty string is passed
        // as the selector's second argument.
        return ClientCaller.BELRAVELImportActor.circle_selector(param, "");
    }

    public int[] SearchCone(IScenePoint position, float facing, float radius, float centralAngle)
    {
        if (position.Scene.Hash != Hash)
        {
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Error, "Try to search in another scene!");
            return null;
        }
        const float degreesToRadians = MathF.PI / 180.0f;
        // facing is in degrees and becomes a unit direction. For example, facing 90 gives faceX
        // cos(π/2) ≈ 0 and faceY 1, which is the +Y direction. centralAngle goes into degree
        // without conversion.
        var facingRadians = degreesToRadians * facing;
        var param = new ClientCaller.SectorSelectorPODParams
        {
            point = new ()
            {
                x_ = position.X,
                y_ = position.Y,
                z_ = position.Z,
                sceneHash_ = (uint)Hash
            },
            radius = radius,
            degree = centralAngle,
            faceX = (float)Math.Cos(facingRadians),
            faceY = (float)Math.Sin(facingRadians),
        };
        return ClientCaller.BELRAVELImportActor.sector_selector(param, "");
    }

    public int[] SearchRectangle(IScenePoint position, float facing, Vector2 size)
    {
        if (position.Scene.Hash != Hash)
        {
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Error, "Try to search in another scene!");
            return null;
        }
        const float degreesToRadians = MathF.PI / 180.0f;
        var facingRadians = degreesToRadians * facing;
        // size.X becomes width and size.Y becomes length. facing is turned into a direction vector
        // in the same way as in SearchCone.
        var param = new ClientCaller.LineSelectorPODParams
        {
            point = new()
            {
                x_ = position.X,
                y_ = position.Y,
                z_ = position.Z,
                sceneHash_ = (uint)Hash
            },
            width = size.X,
            length = size.Y,
            faceX = (float)Math.Cos(facingRadians),
            faceY = (float)Math.Sin(facingRadians),
        };
        return ClientCaller.BELRAVELImportActor.line_selector(param, "");
    }

    public bool CacheLoad()
    {
        Cached = true;
        throw new NotImplementedException();
    }

    public bool CacheUnload()
    {
        Cached = false;
        throw new NotImplementedException();
    }

    /// <summary>
    /// closestZ is sent as the point's z, so it is 0 when omitted.
    /// </summary>
    public float GetGroundHeight(float x, float y, float closestZ = 0)
    {
        ClientCaller.ScenePoint scenePoint = new()
        {
            x_ = x,
            y_ = y,
            z_ = closestZ,
            sceneHash_ = (uint)Hash
        };
        return ClientCaller.BELRAVELImportGame.get_ground_z(scenePoint);
    }

    /// <summary>
    /// Forwards with z set to 0.
    /// </summary>
    public StaticCollisionMask GetStaticCollisionMask(float x, float y, bool checkDynamicApplied)
        => GetStaticCollisionMask(x, y, 0, checkDynamicApplied);

    public StaticCollisionMask GetStaticCollisionMask(float x, float y, float z, bool checkDynamicApplied)
    {
        ClientCaller.ScenePoint scenePoint = new()
        {
            x_ = x,
            y_ = y,
            z_ = z,
            sceneHash_ = (uint)Hash
        };
        // The import's flag value is cast to StaticCollisionMask, and checkDynamicApplied is
        // passed through unchanged.
        return (StaticCollisionMask)ClientCaller.BELRAVELImportGame.get_collision_flag(scenePoint, checkDynamicApplied);
    }
}
