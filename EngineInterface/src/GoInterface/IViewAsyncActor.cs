/*
 * Describes an actor in a view scene that callers place, parent, animate, tint and shape through
 * bone chains. Attachment goes through sockets named by UTF8String: AttachTo links the actor to a
 * parent, and Detach undoes the link. PlayAnimation, PlayAnimationBracket and
 * PlayAnimationSequence return handles that callers keep for later control.
 */
using EngineCommon;
using System;
using System.Numerics;
using EngineInterface.Enum;
using EngineInterface.BaseType;
using System.Collections.Generic;

namespace EngineInterface.GoInterface
{
    public interface IViewAsyncActor
    {
        Int32 ActorId
        {
            get;
        }
        IViewScene Scene
        {
            get;
        }

        bool Detach(bool resetBearings = false);
        
        bool AttachTo(IViewAsyncActor parent, UTF8String socket);
        
        IScenePoint GetSocketPosition(UTF8String socket);
        
        IScenePoint Position
        {
            get; set;
        }

        IScenePoint WorldPosition
        {
            get;
        }

        Vector3 Rotation
        {
            get; set;
        }

        Vector3 Scale
        {
            get; set;
        }

        float Facing
        {
            get;
        }

        void Kill();

        void Destroy(bool ForceNoFade = false);
        
        void SetOffset(Vector3 vector3);
        
        void SetGroundZ(float z);
        
        float GetGroundZ();
        
        bool ChangeOwner(Int32 PlayerId);
        
        bool SetAsset(Int32 linkHash);
        
        bool SetShowShadow(bool show);
        
        bool SetLaunchSite(IViewAsyncActor actor, UTF8String socket);
        
        /// <summary>
        /// This overload targets a fixed point instead of an actor socket; offsetByGroundZ defaults
        /// to false.
        /// </summary>
        bool SetLaunchSite(Vector3 position, bool offsetByGroundZ = false);
        bool SetImpactSite(IViewAsyncActor actor, UTF8String socket);
        
        /***
         *  @brief Sets the highlight color for the actor.
         */
        void SetHighlight(short R, short G, short B, short A);
        
        void ClearHighlight();
        
        // nullable
        IViewAnimation PlayAnimation(UTF8String animationName, AnimationPlayParam param = null);
        
        IViewAnimation PlayAnimationBracket(AnimationBracketPlayParam param);
        
        /// <summary>
        /// The sequence is chosen by a config hash rather than by name. speed defaults to 1.0 and
        /// triggerEvents to false.
        /// </summary>
        IViewAnimationSequence PlayAnimationSequence(Int32 seqConfigHash, bool triggerEvents = false, float speed = 1.0f);

        bool StopAnimationOfLayer(AnimationLogicLayer logicLayer);

        bool ShouldRemoveWithParent { get; set; }

        bool SetBirthStandDeathAnimation(UTF8String birth, UTF8String stand, UTF8String death);
        
        bool SetUnitLocomotionAnimationProfile(UnitLocomotionAnimationProfilePayload profile);
 
        bool DisableUnitLocomotionAnimation();
        
        /// <summary>
        /// Takes an IViewAnimation handle, such as one returned by PlayAnimationBracket; destroy
        /// defaults to false.
        /// </summary>
        bool StopAnimationBracket(IViewAnimation viewAnimation, bool destroy = false);
        
        Int32[] AnimationIds { get; }
        
        IEnumerable<IViewAnimation> GetAnimationInstances();

        bool ClearAnimationMapping(UTF8String alias);
        
        bool SetAnimationMapping(UTF8String alias, UTF8String animationRaw);
        
        /// <summary>
        /// Tint components are Int16, matching SetHighlight's short parameters. The isOverride flag
        /// also appears on ResetTintColorByType.
        /// </summary>
        void SetTintColor(Int16 R, Int16 G, Int16 B, Int16 A, bool isOverride = false);

        void ClearTintColor();

        void ResetTintColorByType(bool isOverride = false);

        /// <summary>
        /// The caller picks chainId and passes it again to UnregisterBoneChain, SetBoneChainFacing
        /// and ResetBoneChainFacing.
        /// </summary>
        bool RegisterBoneChain(Int32 chainId, IEnumerable<ModelBoneWeight> modelBoneWeights);

        bool UnregisterBoneChain(Int32 chainId);

        /// <summary>
        /// duration defaults to 0, both here and in ResetBoneChainFacing.
        /// </summary>
        bool SetBoneChainFacing(Int32 chainId, float facing, float duration = 0.0f);

        bool ResetBoneChainFacing(Int32 chainId, float duration = 0.0f);

        bool SetUpperBodyRootBone(UTF8String boneName);

        /// <summary>
        /// Pairs one bone name with its weight; RegisterBoneChain takes a sequence of these.
        /// </summary>
        public struct ModelBoneWeight
        {
            public UTF8String BoneName;
            public float Weight;
        }
    }
}
