/*
 * Bit flags for static collision properties that are combined with |; for example, Unwalkable |
 * Cliff is 513. Bit 1 (value 2) has no named member.
 */
using System;

namespace GameCore.Struct
{
    [Flags]
    public enum StaticCollisionMask
    {
        None = 0,            //0
        Unwalkable = 1 << 0,           //1
        Unflyable = 1 << 2,            //4
        Unbuildable = 1 << 3,          //8
        UnPeonHarvest = 1 << 4,        //16
        Blighted = 1 << 5,         //32
        Unfloatable = 1 << 6,          //64
        Unamphibious = 1 << 7,         //128
        UnItemplacable = 1 << 8,       //256
        Cliff = 1 << 9,        //512
        Higher = 1 << 10,      //1024
        Lower = 1 << 11        //2048
    }
}
