/*
 * A scene position: three float coordinates and a scene hash, in that order.
 */
namespace ClientCaller
{
    internal partial struct ScenePoint
    {
        public float x_;
        public float y_;
        public float z_;
        public uint sceneHash_;
    }
}
