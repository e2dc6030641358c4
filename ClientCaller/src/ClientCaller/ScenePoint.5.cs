/*
 * Holds a world position and a scene hash as plain values, and exposes them through the
 * scene-point interface. The scene itself is looked up by hash in the client scene service when
 * requested. The vector conversions reinterpret the struct's memory directly. FromIScenePoint
 * copies any interface implementation back into this value form.
 */
using EngineInterface.GoInterface;

namespace ClientCaller
{
    /// <summary>
    /// Struct holding a point in a world.
    ///
    /// Note that this struct cannot contain reference types in order to remain
    /// Marshalable.
    /// </summary>
    [CodeGenerator.WasmExportType(
        CppType = "GamePoint",
        Include = "<Game/Unit/GamePoint.h>"
    )]
    internal partial struct ScenePoint : IScenePoint, IApproachableTarget
    {
        readonly float IScenePoint.X
        {
            get { return x_; }
        }

        readonly float IScenePoint.Y
        {
            get { return y_; }
        }

        readonly float IScenePoint.Z
        {
            get { return z_; }
        }

        readonly IViewScene IScenePoint.Scene
        {
            // The hash is cast to int and looked up on every access, so the scene is not cached in
            // the struct.
            get { return ClientInterfaceDefinition.Service.ClientScene.GetScene((int)sceneHash_); }
        }

        public ScenePoint(Vector3 pos, uint sceneHash)
        {
            x_ = pos.x_;
            y_ = pos.y_;
            z_ = pos.z_;
            sceneHash_ = sceneHash;
        }

        /// <summary>
        /// The struct's leading bytes are read as a Vector3, so this relies on the coordinates
        /// coming first in layout.
        /// </summary>
        public static unsafe implicit operator Vector3(ScenePoint point) =>
            *(Vector3*)&point;

        public static unsafe implicit operator Vector2(ScenePoint point) =>
            *(Vector2*)&point;

        public static ScenePoint FromIScenePoint(IScenePoint scenePoint)
        {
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
