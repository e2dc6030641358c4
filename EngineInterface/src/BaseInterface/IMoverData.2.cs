/*
 * Base settings for the orbit and target mover variants: static collision and its mask, entity
 * impact search, arrival radius, and an optional same-target interval.
 */
using System;
using GameCore.Struct;

namespace EngineInterface.BaseInterface
{
    public interface IMoverData
    {
        bool DoStaticCollision { get; }
        StaticCollisionMask StaticMask { get; }
        bool DoImpactEntity { get; }
        float ImpactSearchRadius { get; }
        float FinishArriveRadius { get; }
        TimeSpan? ImpactSameTargetInterval { get; set; }
    }
}
