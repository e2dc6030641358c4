/*
 * Holds a point as three float coordinates plus an unsigned scene hash and exposes it to engine
 * code as an IScenePoint, where Scene looks up the hash through the client scene service on every
 * access instead of storing a scene. Points are built from a Vector3 and a hash, or copied from
 * any IScenePoint. The implicit conversions reinterpret the struct's memory instead of copying
 * fields.
 */
using System.Runtime.CompilerServices;
using ClientInterfaceDefinition;
using CodeGenerator;

// ATTENTION: This file has been auto generated. Any hand-made changes in this file will be overwritten during the next
// execution of the InterfaceMappingCodeGenerator!

#pragma warning disable 0108 // suppress warnings about new keyword

namespace ClientCaller;

[WasmExportType(CppType = "GamePoint", Include = "<Game/Unit/GamePoint.h>")]
internal partial struct ScenePoint : EngineInterface.GoInterface.IScenePoint,
    EngineInterface.GoInterface.IApproachableTarget
{
    /// <inheritdoc cref="EngineInterface.GoInterface.IScenePoint.X" />
    float EngineInterface.GoInterface.IScenePoint.X => x_;

    /// <inheritdoc cref="EngineInterface.GoInterface.IScenePoint.Y" />
    float EngineInterface.GoInterface.IScenePoint.Y => y_;

    /// <inheritdoc cref="EngineInterface.GoInterface.IScenePoint.Z" />
    float EngineInterface.GoInterface.IScenePoint.Z => z_;

    /// <inheritdoc cref="EngineInterface.GoInterface.IScenePoint.Scene" />
    EngineInterface.GoInterface.IViewScene EngineInterface.GoInterface.IScenePoint.Scene =>
        ClientInterfaceDefinition.Service.ClientScene.GetScene((int)sceneHash_);

    /// <summary>
    /// Copies only the three coordinates from pos; the hash is kept exactly as passed and is
    /// resolved to a scene only when Scene is read.
    /// </summary>
    public ScenePoint(Vector3 pos, uint sceneHash)
    {
        x_ = pos.x_;
        y_ = pos.y_;
        z_ = pos.z_;
        sceneHash_ = sceneHash;
    }

    public static implicit operator Vector3(ScenePoint point)
    {
        // Unsafe.As reads the start of this copy's memory as a Vector3, so the result depends on
        // x_, y_, z_ leading the layout: a point (1, 2, 3) in any scene becomes (1, 2, 3).
        return Unsafe.As<ScenePoint, Vector3>(ref point);
    }

    public static implicit operator Vector2(ScenePoint point)
    {
        // Same reinterpretation but only the first two floats are read, so the point (1, 2, 3)
        // becomes (1, 2).
        return Unsafe.As<ScenePoint, Vector2>(ref point);
    }

    /// <summary>
    /// The int hash is cast to uint and cast back to int by Scene, which keeps the bits: -294967296
    /// is stored as 4000000000 and read back as -294967296. A null Scene throws when Hash is read.
    /// </summary>
    public static ScenePoint FromIScenePoint(EngineInterface.GoInterface.IScenePoint scenePoint)
    {
        return new ScenePoint
                   { x_ = scenePoint.X, y_ = scenePoint.Y, z_ = scenePoint.Z, sceneHash_ = (uint)scenePoint.Scene.Hash };
    }
}
