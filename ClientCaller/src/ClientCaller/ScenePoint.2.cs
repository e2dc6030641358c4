/*
 * Holds three float coordinates and an unsigned scene hash, exposes them through IScenePoint, and
 * converts to Vector2 or Vector3 by reading the struct's own memory.
 */
using System.Numerics;
using ClientInterfaceDefinition.Service;
using CodeGenerator;
using EngineInterface.GoInterface;

namespace ClientCaller;

[WasmExportType(CppType = "GamePoint", Include = "<Game/Unit/GamePoint.h>")]
internal partial struct ScenePoint : IScenePoint, IApproachableTarget
{
    readonly float IScenePoint.X
    {
        get => x_;
    }
    readonly float IScenePoint.Y
    {
        get => y_;
    }
    readonly float IScenePoint.Z
    {
        get => z_;
    }
    
    readonly IViewScene IScenePoint.Scene
    {
        // The stored unsigned hash is reinterpreted as int for the lookup; FromIScenePoint casts
        // the int Hash back the same way.
        get => ClientScene.GetScene((int)sceneHash_);
    }
    
    public ScenePoint(Vector3 pos, uint sceneHash)
    {
        x_ = pos.X;
        y_ = pos.Y;
        z_ = pos.Z;
        sceneHash_ = sceneHash;
    }
    
    public static unsafe implicit operator Vector3(ScenePoint point)
    {
        // Reads the struct's leading bytes as a vector, so this is correct only while x_, y_, z_
        // are its first fields, in that order.
        return *(Vector3*)&point;
    }
    
    public static unsafe implicit operator Vector2(ScenePoint point)
    {
        return *(Vector2*)&point;
    }

    public static ScenePoint FromIScenePoint(IScenePoint scenePoint)
    {
        return new ScenePoint
        {
            x_ = scenePoint.X,
            y_ = scenePoint.Y,
            z_ = scenePoint.Z,
            sceneHash_ = (uint)scenePoint.Scene.Hash
        };
    }
}
