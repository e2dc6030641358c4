/*
 * Represents a scene point as three floats plus a scene hash, exported as the native GamePoint and
 * usable through IScenePoint. The interface members read the fields directly, and the scene is
 * looked up from the hash on every access.
 */
using ClientInterfaceDefinition.Service;
using CodeGenerator;
using EngineInterface.GoInterface;

namespace ClientCaller
{
    [WasmExportType(CppType = "GamePoint", Include = "<Game/Unit/GamePoint.h>")]
    internal partial struct ScenePoint : IScenePoint, IApproachableTarget
    {
        readonly float IScenePoint.X { get => x_; }

        readonly float IScenePoint.Y { get => y_; }

        readonly float IScenePoint.Z { get => z_; }

        /// <summary>
        /// The lookup casts sceneHash_ to int, and FromIScenePoint casts the Hash back to uint, so
        /// the bits round-trip: -1 becomes 4294967295 and back.
        /// </summary>
        readonly IViewScene IScenePoint.Scene { get => ClientScene.GetScene((int)sceneHash_); }

        public ScenePoint(Vector3 pos, uint sceneHash)
        {
            x_ = pos.x_;
            y_ = pos.y_;
            z_ = pos.z_;
            sceneHash_ = sceneHash;
        }

        public static implicit operator Vector3(ScenePoint point)
        {
            unsafe
            {
                // Reinterprets the struct's bytes, so the result depends on x_, y_ and z_ being
                // the first three floats in its layout.
                return *(Vector3*)&point;
            }
        }

        public static implicit operator Vector2(ScenePoint point)
        {
            unsafe
            {
                // Takes only the first two floats, x_ and y_.
                return *(Vector2*)&point;
            }
        }

        public static ScenePoint FromIScenePoint(IScenePoint scenePoint)
        {
            // Reads scenePoint.Scene.Hash, so the given point must have a Scene; a null Scene
            // throws.
            return new ScenePoint
            {
                x_ = scenePoint.X,
                y_ = scenePoint.Y,
                z_ = scenePoint.Z,
                sceneHash_ = (uint)scenePoint.Scene.Hash,
            };
        }
    }
}
