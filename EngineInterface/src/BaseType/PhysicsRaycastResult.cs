using System.Numerics;
using EngineCommon;

namespace EngineInterface.BaseType;

/// <summary>
/// Represents the result of a physics raycast operation.
/// </summary>
public record struct PhysicsRaycastResult
{
    public Vector3 Position { readonly get; set; }
    public Vector3 Normal { readonly get; set; }
    public float Distance { readonly get; set; }
    public float HitFraction { readonly get; set; }

    /// <summary>
    /// This handle stays inside this assembly, but the generated record equality still compares it
    /// along with the public hit data.
    /// </summary>
    internal NativePtr BodyPtr { readonly get; set; }
}
