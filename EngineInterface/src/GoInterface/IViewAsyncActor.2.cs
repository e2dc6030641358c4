/*
 * Handle to one actor in an IViewScene, identified by ActorId. It can be attached to a parent at a
 * named socket, moved through Position, Rotation and Scale, and ended with Kill or Destroy.
 * Animation calls return IViewAnimation or IViewAnimationSequence handles for later control. Bone
 * chains registered under integer ids accept facing changes.
 */
using EngineCommon;
using EngineInterface.Enum;
using System.Collections.Generic;
using System.Numerics;

namespace EngineInterface.GoInterface
{
    public interface IViewAsyncActor
    {
        public int ActorId { get;   }
        public IViewScene Scene { get; }

        public bool Detach(bool resetBearings = false);

        public bool AttachTo(IViewAsyncActor parent, UTF8String socket);

        public IScenePoint GetSocketPosition(UTF8String socket);

        /// <summary>
        /// Position can be set, while WorldPosition is read-only, so moving the actor goes through
        /// Position.
        /// </summary>
        public IScenePoint Position
        {
            get;
            set;
        }

        public IScenePoint WorldPosition { get; }

        public Vector3 Rotation
        {
            get;
            set;
        }

        public Vector3 Scale
        {
            get;
            set;
        }
        public float Facing
        {
            get;
        }

        public void Kill();
        public void Destroy(bool ForceNoFade = false);
        public void SetOffset(Vector3 vector3);
        public void SetGroundZ(float z);
        public float GetGroundZ();
        public bool ChangeOwner(int PlayerId);
        public bool SetAsset(int linkHash);
        public bool SetShowShadow(bool show);
        /// <summary>
        /// Launch and impact sites take an actor plus a socket name. The launch site also has a
        /// Vector3 overload with an optional ground-height offset flag.
        /// </summary>
        public bool SetLaunchSite(IViewAsyncActor actor, UTF8String socket);
        public bool SetLaunchSite(Vector3 position, bool offsetByGroundZ = false);
        public bool SetImpactSite(IViewAsyncActor actor, UTF8String socket);
        public void SetHighlight(short R, short G, short B, short A);
        public void ClearHighlight();
        /// <summary>
        /// param defaults to null. Brackets instead require an AnimationBracketPlayParam and are
        /// ended through StopAnimationBracket with the returned handle.
        /// </summary>
        public IViewAnimation PlayAnimation(UTF8String animationName, BaseType.AnimationPlayParam param = null);
        public IViewAnimation PlayAnimationBracket(BaseType.AnimationBracketPlayParam param);
        /// <summary>
        /// The sequence is chosen by config hash; events stay off and speed is 1.0 unless given.
        /// </summary>
        public IViewAnimationSequence PlayAnimationSequence(int seqConfigHash, bool triggerEvents = false, float speed = 1.0f);
        public bool StopAnimationOfLayer(AnimationLogicLayer logicLayer);
        public bool ShouldRemoveWithParent { get; set; }
        public bool SetBirthStandDeathAnimation(UTF8String birth, UTF8String stand, UTF8String death);
        public bool SetUnitLocomotionAnimationProfile(BaseType.UnitLocomotionAnimationProfilePayload profile);
        public bool DisableUnitLocomotionAnimation();
        public bool StopAnimationBracket(IViewAnimation viewAnimation, bool destroy = false);
        public int[] AnimationIds { get; }
        public IEnumerable<IViewAnimation> GetAnimationInstances();
        public bool ClearAnimationMapping(UTF8String alias);
        public bool SetAnimationMapping(UTF8String alias, UTF8String animationRaw);
        /// <summary>
        /// Tint, like highlight, takes short RGBA components; isOverride defaults to false.
        /// </summary>
        public void SetTintColor(short R, short G, short B, short A, bool isOverride = false);
        public void ClearTintColor();
        public void ResetTintColorByType(bool isOverride = false);
        public struct ModelBoneWeight
        {
            public UTF8String BoneName;
            public float Weight;
        }
        /// <summary>
        /// chainId keys the chain for SetBoneChainFacing, ResetBoneChainFacing and
        /// UnregisterBoneChain; both facing calls default duration to zero.
        /// </summary>
        public bool RegisterBoneChain(int chainId, IEnumerable<ModelBoneWeight> modelBoneWeights);
        public bool UnregisterBoneChain(int chainId);
        public bool SetBoneChainFacing(int chainId, float facing, float duration = 0.0f);
        public bool ResetBoneChainFacing(int chainId, float duration = 0.0f);
        public bool SetUpperBodyRootBone(UTF8String boneName);
    }
}
