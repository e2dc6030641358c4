/*
 * Value structs for circle, sector and line selection shapes, each anchored at a ScenePoint. The
 * sector and line forms add a direction as faceX and faceY.
 */
namespace ClientCaller
{
    internal struct CircleSelectorPODParams
    {
        public ScenePoint point;
        public float radius;
    }

    internal struct SectorSelectorPODParams
    {
        public ScenePoint point;
        public float radius;
        public float degree;
        public float faceX;
        public float faceY;
    }

    internal struct LineSelectorPODParams
    {
        public ScenePoint point;
        public float width;
        public float length;
        public float faceX;
        public float faceY;
    }
}
