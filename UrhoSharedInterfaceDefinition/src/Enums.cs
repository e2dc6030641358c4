using System;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// Urho3D/Scene/Component.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "AutoRemoveMode", Include = "<Urho3D/Scene/Component.h>")]
    internal enum AutoRemoveMode
    {
        /// <summary>
        /// Members take their implicit values 0, 1, 2 in order, and those are the values the native
        /// enum is read as. Reordering or inserting a member changes what every stored or passed
        /// value means.
        /// </summary>
        Disabled,
        RemoveComponent,
        RemoveNode
    }

    /// <summary>
    /// Urho3D/Math/MathDefs.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "Intersection", Include = "<Urho3D/Math/MathDefs.h>")]
    internal enum Intersection
    {
        /// <summary>
        /// Declaration order fixes the values Outside = 0, Intersects = 1, Inside = 2. Keep this
        /// order so results coming back from the engine decode to the right member.
        /// </summary>
        Outside,
        Intersects,
        Inside
    }

    /// <summary>
    /// Urho3D/Resource/JSONValue.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "JSONNumberType", Include = "<Urho3D/Resource/JSONValue.h>")]
    internal enum JSONNumberType
    {
        /// <summary>
        /// NaN is member 0, so a default JSONNumberType reads as NaN rather than Int.
        /// </summary>
        NaN, // Not a number
        Int,
        UInt,
        FloatDouble
    }

    /// <summary>
    /// Urho3D/Resource/JSONValue.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "JSONValueType", Include = "<Urho3D/Resource/JSONValue.h>")]
    internal enum JSONValueType
    {
        /// <summary>
        /// Null is member 0, so a zero-initialised JSONValueType reads as Null.
        /// </summary>
        Null,
        Bool,
        Number,
        String,
        Array,
        Object
    }

    /// <summary>
    /// Urho3D/Graphics/Light.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "LightUnits", Include = "<Urho3D/Graphics/Light.h>")]
    internal enum LightUnits
    {
        /// <summary>
        /// Default intensity units.
        /// Represents basic light intensity where 1.0 = 100% brightness.
        /// Suitable for simple scenes and artistic lighting control.
        /// </summary>
        Unitless,

        /// <summary>
        /// Luminous intensity units based on candela (cd = lm/sr).
        /// Also known as radiant intensity - lumens per steradian.
        /// Used for point lights and spotlights to control beam intensity.
        /// Provides more physically accurate lighting control.
        /// </summary>
        Candelas,

        /// <summary>
        /// Total luminous flux units measured in lumens (lm).
        /// Represents the total amount of visible light emitted by a source.
        /// Used for all light types to control overall light output power.
        /// The most physically accurate unit for real-world lighting.
        /// </summary>
        Lumens,
    }

    /// <summary>
    /// Urho3D/Physics2D/RigidBody2D.h
    /// </summary>
    internal enum Physics2DContactEventMask : uint
    {
        /// <summary>
        /// Each raw event takes its own bit, so they combine with bitwise OR; for example BEGIN_RAW
        /// | END_RAW gives 3. This enum carries no export attribute, unlike the others in this
        /// file.
        /// </summary>
        CONTACT2D_EVENT_NONE = 0,
        CONTACT2D_EVENT_BEGIN_RAW = 1 << 0,
        CONTACT2D_EVENT_END_RAW = 1 << 1,
        CONTACT2D_EVENT_UPDATE_RAW = 1 << 2,
        CONTACT2D_EVENT_ALLOW_DUPLICATES = 1 << 3,
        /// <summary>
        /// ALL sets every bit of the uint, so it also turns on ALLOW_DUPLICATES and any bit added
        /// later.
        /// </summary>
        CONTACT2D_EVENT_ALL = 0xFFFFFFFF
    }

    /// <summary>
    /// Urho3D/Physics/RigidBody.h
    /// </summary>
    internal enum Physics3DContactEventMask : uint
    {
        CONTACT3D_EVENT_NONE = 0,
        CONTACT3D_EVENT_BEGIN_RAW = 1 << 0,
        CONTACT3D_EVENT_END_RAW = 1 << 1,
        CONTACT3D_EVENT_STAY_RAW = 1 << 2,
        CONTACT3D_EVENT_ALLOW_DUPLICATES = 1 << 3,
        /// <summary>
        /// As in the 2D mask, ALL sets all 32 bits, ALLOW_DUPLICATES included.
        /// </summary>
        CONTACT3D_EVENT_ALL = 0xFFFFFFFF
    }

    /// <summary>
    /// Urho3D/Graphics/Light.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "LightType", Include = "<Urho3D/Graphics/Light.h>")]
    internal enum LightType
    {
        /// <summary>Light shines in one direction. Illumination does not attenuate.</summary>
        LIGHT_DIRECTIONAL,
        /// <summary>Light emits light in a certain direction with attenuation and has a cone-like cutoff area.</summary>
        LIGHT_SPOT,
        /// <summary>Light emits light toward all directions from a certain location with attenuation.</summary>
        LIGHT_POINT
    }

    /// <summary>
    /// Urho3D/Core/Spline.h
    /// </summary>
    [CodeGenerator.WasmExportType(CppType = "InterpolationMode", Include = "<Urho3D/Core/Spline.h>")]
    internal enum SplineInterpolationMode
    {
        /// <summary>
        /// Values run 0 to 3 in declaration order, so a new mode belongs at the end.
        /// </summary>
        BezierCurve,
        CatmullRomCurve,
        LinearCurve,
        CatmullRomFullCurve,
    }
}
