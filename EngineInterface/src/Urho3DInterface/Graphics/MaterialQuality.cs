/*
 * Internal quality levels 0 to 2, with Max set apart at 15.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    internal enum MaterialQuality
    {
        Low,
        Medium,
        High,
        Max = 15,
    }
}
