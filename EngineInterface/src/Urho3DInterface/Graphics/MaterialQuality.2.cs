/*
 * Internal to this assembly; Max is 15 rather than following High at 3.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    internal enum MaterialQuality
    {
        Low    = 0,
        Medium = 1,
        High   = 2,
        Max    = 15,
    }
}
