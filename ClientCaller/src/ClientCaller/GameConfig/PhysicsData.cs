/*
 * Declares two physics enums and the PhysicsDataWasm import struct that uses them. Together they
 * describe a body's collision shape, event mode, layer, size, start position and velocity, mass,
 * damping, friction and kinematic, trigger and gravity flags.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    /// <summary>
    /// No underlying type is given, so values are int: Never 0, Active 1, Always 2.
    /// </summary>
    [WasmExportType(CppType = "PhysicsCollisionEventMode", Include = "#include \"Game/Table/GameDataStructures.h\"")]
    public enum PhysicsCollisionEventMode
    {
        Never,
        Active,
        Always
    }
}

namespace ClientCaller.GameConfig
{
    [WasmExportType(CppType = "PhysicsCollisionType", Include = "#include \"Game/Table/GameDataStructures.h\"")]
    public enum PhysicsCollisionType
    {
        /// <summary>
        /// Numbered in declaration order, so Box is 0 and DynamicMesh is 8.
        /// </summary>
        Box, Sphere, Plane, Cylinder, Capsule, Cone, Mesh, ConvexHull, DynamicMesh
    }
}

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "PhysicsDataWasm")]
    internal struct PhysicsData
    {
        public PhysicsCollisionType collisionType_;
        public PhysicsCollisionEventMode collisionEventMode_;
        public uint collisionLayer_;
        public float radius_;
        public float height_;
        public Vector3 position_;
        public Vector3 initVelocity_;
        public Vector3 angularFactor_;
        public float mass_;
        public float damping_;
        public float friction_;
        public bool kinematic_;
        public bool trigger_;
        public bool useGravity_;
    }
}
