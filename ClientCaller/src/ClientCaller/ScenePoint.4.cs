/*
 * Adapts the scene point struct to the view interfaces. The X, Y and Z accessors read the stored
 * coordinates, Scene resolves the stored hash through the client scene lookup, and conversions
 * move points to and from interface form.
 */
using System.Runtime.InteropServices.JavaScript;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.CompilerServices;
using CodeGenerator;
using EngineCommon;
using EngineInterface.GoInterface;

namespace ClientCaller;

[WasmExportType(CppType = "GamePoint", Include = "<Game/Unit/GamePoint.h>")]
internal partial struct ScenePoint : IScenePoint, IApproachableTarget {
    readonly float IScenePoint.X => x_;
    readonly float IScenePoint.Y => y_;
    readonly float IScenePoint.Z => z_;
    /// <summary>
    /// The hash is stored as a uint but looked up as an int, and FromIScenePoint casts the other
    /// way, so the bits round-trip.
    /// </summary>
    readonly IViewScene IScenePoint.Scene => ClientInterfaceDefinition.Service.ClientScene.GetScene((int)sceneHash_);

    public ScenePoint(Vector3 pos, uint sceneHash) {
        x_ = pos.x_;
        y_ = pos.y_;
        z_ = pos.z_;
        sceneHash_ = sceneHash;
    }

    /// <summary>
    /// Reinterprets the struct's leading bytes as a Vector3 instead of copying fields, so it
    /// depends on the coordinates being laid out first.
    /// </summary>
    public static unsafe implicit operator Vector3(ScenePoint point) {
        return *(Vector3*)(&point);
    }

    public static unsafe implicit operator Vector2(ScenePoint point) {
        return *(Vector2*)(&point);
    }

    public static ScenePoint FromIScenePoint(IScenePoint scenePoint) {
        return new() {
            x_ = scenePoint.X,
            y_ = scenePoint.Y,
            z_ = scenePoint.Z,
            sceneHash_ = (uint)scenePoint.Scene.Hash
        };
    }
}
