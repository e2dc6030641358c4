using System;
using System.Collections.Generic;
using EngineCommon;
using System.Text;
using System.Numerics;

namespace EngineInterface.BaseType;

/// <summary>
/// Plain value type. Every field takes part in equality, including BodyPtr, which is internal and
/// never printed.
/// </summary>
public struct PhysicsRaycastResult:IEquatable<PhysicsRaycastResult>
{
    private Vector3 _position;
    private Vector3 _normal;
    private float _distance;
    private float _hitFraction;
    private NativePtr _bodyPtr;
    
    public Vector3 Position { readonly get => _position; set => _position=value; }
    
    public Vector3 Normal { readonly get => _normal; set => _normal=value; }
    
    public float Distance { readonly get => _distance; set => _distance=value; }
    
    public float HitFraction { readonly get => _hitFraction; set => _hitFraction=value; }
    
    
    internal NativePtr BodyPtr { readonly get => _bodyPtr; set => _bodyPtr=value; }

    /// <summary>Returns a string that represents the current object.</summary>
    /// <returns>A string that represents the current object.</returns>
    public override readonly string ToString()
    {
        var builder = new StringBuilder();
        builder.Append("PhysicsRaycastResult");
        builder.Append(" { ");
        // PrintMembers always returns true, so one space always precedes the closing brace.
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }

        builder.Append('}');
        return builder.ToString();
    }

    /// <summary>
    /// BodyPtr is left out of the text, so two results that print alike can still compare unequal.
    /// </summary>
    private readonly bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Position = ");
        builder.Append(Position.ToString());
        builder.Append(", Normal = ");
        builder.Append(Normal.ToString());
        builder.Append(", Distance = ");
        builder.Append(Distance.ToString());
        builder.Append(", HitFraction = ");
        builder.Append(HitFraction.ToString());
        return true;
    }

    /// <summary>Returns a value that indicates whether the values of two <see cref="T:EngineInterface.BaseType.PhysicsRaycastResult" /> values are not equal.</summary>
    /// <param name="left">The first value to compare.</param>
    /// <param name="right">The second value to compare.</param>
    /// <returns>true if <paramref name="left" /> and <paramref name="right" /> are not equal; otherwise, false.</returns>
    public static bool operator !=(PhysicsRaycastResult left, PhysicsRaycastResult right)
    {
        return !(left == right);
    }

    /// <summary>Returns a value that indicates whether two <see cref="T:EngineInterface.BaseType.PhysicsRaycastResult" /> values are equal.</summary>
    /// <param name="left">The first value to compare.</param>
    /// <param name="right">The second value to compare.</param>
    /// <returns>true if <paramref name="left" /> and <paramref name="right" /> are equal; otherwise, false.</returns>
    public static bool operator ==(PhysicsRaycastResult left, PhysicsRaycastResult right)
    {
        return left.Equals(right);
    }

    /// <summary>Returns the hash code for this instance.</summary>
    /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
    public override readonly int GetHashCode()
    {
        // Combines the same five fields that Equals compares, so equal values always get equal
        // hash codes. The multiplications may overflow, which wraps silently unless the project
        // enables checked arithmetic.
        return (((EqualityComparer<Vector3>.Default.GetHashCode(Position) * -1521134295 +
                    EqualityComparer<Vector3>.Default.GetHashCode(Normal)) *
                   -1521134295 + EqualityComparer<float>.Default.GetHashCode(Distance)) * -1521134295 +
                  EqualityComparer<float>.Default.GetHashCode(HitFraction)) * -1521134295 +
                 EqualityComparer<NativePtr>.Default.GetHashCode(BodyPtr);
    }

    /// <summary>Returns a value indicating whether this instance is equal to a specified object.</summary>
    /// <param name="obj">An object to compare with this instance.</param>
    /// <returns>true if <paramref name="obj" /> has the same value as this instance; otherwise, false.</returns>
    public override readonly bool Equals(object? obj)
    {
        // The type test rejects null and boxed values of other types before the unboxing cast, so
        // those return false instead of throwing.
        return obj is PhysicsRaycastResult && Equals((PhysicsRaycastResult)obj);
    }

    /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
    /// <param name="other">An object to compare with this object.</param>
    /// <returns>true if the current object is equal to the <paramref name="other"></paramref> parameter; otherwise, false.</returns>
    public readonly bool Equals(PhysicsRaycastResult other)
    {
        // Float fields go through float.Equals, so a NaN Distance equals another NaN Distance
        // here, even though == on the raw floats would say false.
        return EqualityComparer<Vector3>.Default.Equals(Position, other.Position) &&
               EqualityComparer<Vector3>.Default.Equals(Normal, other.Normal) &&
               EqualityComparer<float>.Default.Equals(Distance, other.Distance) &&
               EqualityComparer<float>.Default.Equals(HitFraction, other.HitFraction) &&
               EqualityComparer<NativePtr>.Default.Equals(BodyPtr, other.BodyPtr);
    }
}
