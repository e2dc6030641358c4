using System;
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;

namespace EngineInterface.GoInterface;

/// <summary>
/// 核心层的Actor接口，define行为而非实现
/// </summary>
public interface ICoreActor
{
    /// <summary>
    /// 核心Actor类型属性的哈希
    /// </summary>
    public const int CoreActorTypeHash = -1;

    /// <summary>
    /// 通过哈希获取属性
    /// </summary>
    T GetPropertyWithHash<T>(long propertyHash);

    /// <summary>
    /// 通过哈希获取数值属性
    /// </summary>
    double? GetPropertyWithHash(long propertyHash);

    /// <summary>
    /// 获取所有属性
    /// </summary>
    PropertyHashKeyValue[] GetPropertiesWithHash(bool modifiedOnly = true);

    /// <summary>
    /// 获取所有二进制属性
    /// </summary>
    IEnumerable<PropertyHashKeyValueBytes> GetBytesPropertiesWithHash(bool modifiedOnly = true);

    /// <summary>
    /// 通过哈希获取冷却剩余时间
    /// </summary>
    TimeSpan? GetCooldownWithHash(long propertyHash);

    /// <summary>
    /// 通过哈希获取冷却最大时间
    /// </summary>
    TimeSpan? GetCooldownMaxWithHash(long propertyHash);

    /// <summary>
    /// 通过哈希获取冷却数据
    /// </summary>
    byte[]? GetCooldownDataWithHash(long propertyHash);

    /// <summary>
    /// ActorId
    /// </summary>
    int ActorId { get; }

    /// <summary>
    /// 所属玩家Id
    /// </summary>
    int PlayerId { get; }

    /// <summary>
    /// 是否有效
    /// </summary>
    bool IsValid { get; }

    /// <summary>
    /// 核心Actor类型
    /// </summary>
    public CoreActorType CoreActorType => (CoreActorType)GetPropertyWithHash<int>(CoreActorTypeHash);

    /// <summary>
    /// 修改所有者
    /// </summary>
    bool ChangeOwner(int newPlayerId);
}

/// <summary>
/// 场景中的点
/// </summary>
public interface IScenePoint : IApproachableTarget
{
    /// <summary>
    /// X
    /// </summary>
    public float X { get; }

    /// <summary>
    /// Y
    /// </summary>
    public float Y { get; }

    /// <summary>
    /// Z
    /// </summary>
    public float Z { get; }

    /// <summary>
    /// 所在的场景
    /// </summary>
    public IViewScene Scene { get; }

    /// <summary>
    /// ToVector3
    /// </summary>
    public Vector3 ToVector3 => new(X, Y, Z);
}

/// <summary>
/// 接受表现层ViewLayer控制的Actor接口
/// </summary>
public interface IViewActor : ICoreActor, IViewAsyncActor, IApproachableTarget
{
    /// <summary>
    /// ActorId
    /// </summary>
    new int ActorId { get; }

    /// <summary>
    /// 移动到位置
    /// </summary>
    bool MoveTo(IScenePoint point, bool sync = true, bool syncDistance = true);

    /// <summary>
    /// 挂载
    /// </summary>
    bool AttachTo(IViewActor parent);

    /// <summary>
    /// 状态条
    /// </summary>
    IViewStatusBar StatusBar { get; }

    /// <summary>
    /// IViewActor redeclares ActorId with new; these explicit default implementations route the
    /// inherited IViewAsyncActor and ICoreActor members to it, so an implementer supplies ActorId
    /// once and every interface view returns the same value.
    /// </summary>
    int IViewAsyncActor.ActorId => ActorId;
    /// <summary>
    /// Removing either line leaves that inherited member for every implementer to supply
    /// separately.
    /// </summary>
    int ICoreActor.ActorId => ActorId;

    /// <summary>
    /// 设置3D局部圆形视野
    /// </summary>
    bool SetLocalSightCircle(float radius);

    /// <summary>
    /// 设置 3D局部扇形视野
    /// </summary>
    bool SetLocalSightCone(float directionX, float directionY, float radius,
                             float centralAngle, float innerRadius,
                             int directionSource, float fixedDirection);

    /// <summary>
    /// 设置单位位置聚焦，启用后视野追随单位自身位置
    /// </summary>
    bool SetLocalSightFocus(bool enabled);
}

/// <summary>
/// 游戏接口
/// </summary>
public interface IViewGame
{
    /// <summary>
    /// 是否在调试模式
    /// </summary>
    public bool IsDebugTestMode { get; }

    /// <summary>
    /// 客户端tick
    /// </summary>
    event Action<int> OnTick;

    /// <summary>
    /// 引擎启动
    /// </summary>
    event Action OnEngineStart;

    /// <summary>
    /// 引擎结束
    /// </summary>
    event Action OnEngineEnd;

    /// <summary>
    /// 引擎冷却通知
    /// </summary>
    event Action<int, long> OnHostCooldown;

    /// <summary>
    /// 启动游戏tick
    /// </summary>
    public void StartGameTick();

    /// <summary>
    /// 游戏是否正常的从引擎创建，而非测试
    /// </summary>
    bool StartFromEngine { get; }

    /// <summary>
    /// 注册场景
    /// </summary>
    IViewScene RegisterScene(int hash);

    /// <summary>
    /// 通过玩家ID获取玩家
    /// </summary>
    IViewPlayer GetViewPlayer(int playerId);

    /// <summary>
    /// 获取队伍
    /// </summary>
    IViewTeam GetViewTeam(int teamId);

    /// <summary>
    /// 简单测试输出
    /// </summary>
    void SimpleOut();

    /// <summary>
    /// 简单测试输入
    /// </summary>
    void SimpleInTest(int count);

    /// <summary>
    /// 会话的Id
    /// </summary>
    public long SessionId { get; }

    /// <summary>
    /// 游戏的标识符
    /// </summary>
    public string ProjectId { get; }

    /// <summary>
    /// 创建一个临时的浮动文本
    /// </summary>
    IViewFloatingText CreateFloatingText(IViewActor referenceActor, UTF8String text, UTF8String link);

    /// <summary>
    /// 创建一个临时的浮动文本
    /// </summary>
    IViewFloatingText CreateFloatingText(Vector3 worldPos, UTF8String text, UTF8String link);

    /// <summary>
    /// 创建一个临时的浮动文本
    /// </summary>
    IViewFloatingText CreateFloatingText(Vector2 screenPosition, UTF8String text, UTF8String link);

    /// <summary>
    /// 创建一个自定义的通用状态条
    /// </summary>
    IViewStatusBarCustom CreateStatusBarCustom(Vector3 worldPos, UTF8String link);

    /// <summary>
    /// 创建一个自定义的通用状态条
    /// </summary>
    IViewStatusBarCustom CreateStatusBarCustom(Vector2 screenPosition, UTF8String link);

    /// <summary>
    /// 在屏幕坐标中从上往下raycast
    /// </summary>
    public int[] ScreenRaycast(float x, float y, int level);

    /// <summary>
    /// 获取本地玩家Id
    /// </summary>
    int GetLocalPlayerId();

    /// <summary>
    /// 获取核心Actor
    /// </summary>
    ICoreActor GetCoreActor(int actorId);

    /// <summary>
    /// 获取接受表现层ViewLayer控制的Actor接口
    /// </summary>
    IViewActor GetViewActor(int actorId);

    /// <summary>
    /// 冷却更新，引擎 --> 游戏层
    /// </summary>
    event Action<int, long, TimeSpan> OnHostCooldownUpdate;

    /// <summary>
    /// 冷却提前结束
    /// </summary>
    event Action<int, long> OnHostCooldownStoppedEarly;

    /// <summary>
    /// OnCoreActorChanged
    /// </summary>
    event Action<int> OnCoreActorChanged;

    /// <summary>
    /// OnCoreActorAppear
    /// </summary>
    event Action<int, bool, int> OnCoreActorAppear;

    /// <summary>
    /// OnCoreActorDisappear
    /// </summary>
    event Action<int, ActorDisappearType> OnCoreActorDisappear;

    /// <summary>
    /// OnGameInfoUpdate()
    /// </summary>
    event Action<UTF8String> OnGameInfoUpdate;

    /// <summary>
    /// 属性变动double
    /// </summary>
    event Action<int, long, double> OnPropertyChangedDouble;

    /// <summary>
    /// OnPropertyChangedBytes
    /// </summary>
    event Action<int, long, ReadOnlySpan<byte>> OnPropertyChangedBytes;

    /// <summary>
    /// 收到引擎消息
    /// </summary>
    event Action<int, ReadOnlySpan<byte>> OnHostMessage;

    /// <summary>
    /// OnSceneHashLoadStart
    /// </summary>
    event Action<int> OnSceneHashLoadStart;

    /// <summary>
    /// OnSceneHashLoadEnd
    /// </summary>
    event Action<int> OnSceneHashLoadEnd;

    /// <summary>
    /// OnSceneHashLoadEndWithResult
    /// 带结果的场景加载完成通知
    /// </summary>
    event Action<int, bool> OnSceneHashLoadEndWithResult;

    /// <summary>
    /// Actor 定时资源事件触发通知
    /// </summary>
    event Action<int, UTF8String, bool> ActorTimedAssetEventTriggered;

    /// <summary>
    /// Actor 定时动画播放事件触发通知
    /// </summary>
    event Action<int, UTF8String, IViewAnimation, bool> ActorTimedAnimationEventTriggered;

    /// <summary>
    /// 发送引擎消息
    /// </summary>
    bool SendHostMessage(int typeHash, ReadOnlySpan<byte> msg);

    /// <summary>
    /// 获取当前运行平台
    /// </summary>
    Platform Platform { get; }

    /// <summary>
    /// 设置声音分类音量
    /// </summary>
    bool SetSoundCategoryVolume(int category, float volume);

    /// <summary>
    /// 停止分类中的声音
    /// </summary>
    bool StopSoundInCategory(int category);

    /// <summary>
    /// 输出日志
    /// </summary>
    void Log(int level, string message);

#pragma warning disable CS0436 // 与导入的类型冲突
    /// <summary>
    /// Default interface members: an implementer that declares none of these gets Unknown for both
    /// environments and IsClientOnly false. The suppressed CS0436 warning covers types declared in
    /// this source that share a name with imported ones; the compiler uses the source declaration.
    /// </summary>
    public GameRuntimeEnvironment RuntimeEnvironment => GameRuntimeEnvironment.Unknown;
    public GameDeploymentEnvironment DeploymentEnvironment => GameDeploymentEnvironment.Unknown;
    public bool IsClientOnly => false;
    /// <summary>
    /// Does nothing by default, so buffered logs are not flushed unless the implementer overrides
    /// it.
    /// </summary>
    public void FlushLogs() { }
    /// <summary>
    /// Empty add and remove accessors: a handler attached through the default is discarded and
    /// never invoked, and removing one has no effect. A host that raises this event must supply its
    /// own accessors.
    /// </summary>
    public event Action OnHostDisconnected
    {
        add { }
        remove { }
    }
    /// <summary>
    /// Same discard-on-subscribe default as OnHostDisconnected; the background and foreground
    /// events below follow it too.
    /// </summary>
    public event Action OnApplicationWillEnterBackground
    {
        add { }
        remove { }
    }
    public event Action OnApplicationDidEnterBackground
    {
        add { }
        remove { }
    }
    public event Action OnApplicationWillEnterForeground
    {
        add { }
        remove { }
    }
    public event Action OnApplicationDidEnterForeground
    {
        add { }
        remove { }
    }
    /// <summary>
    /// Also discards handlers by default, so low-memory cleanup hooked here only runs on hosts that
    /// override it.
    /// </summary>
    public event Action OnApplicationLowMemory
    {
        add { }
        remove { }
    }
    /// <summary>
    /// The default loads nothing and returns false, so callers cannot tell an unsupported host from
    /// a failed load.
    /// </summary>
    public bool LoadClientScene(
        UTF8String sceneName,
        UTF8String templateSceneName,
        bool randomMap,
        bool asyncLoadingBlock)
    {
        return false;
    }
#pragma warning restore CS0436
}

/// <summary>
/// 场景
/// </summary>
public interface IViewScene
{
    /// <summary>
    /// Hash
    /// </summary>
    int Hash { get; }

    /// <summary>
    /// 圆形搜索
    /// </summary>
    int[] SearchCircle(IScenePoint center,float radius);

    /// <summary>
    /// 矩形搜索
    /// </summary>
    int[] SearchRectangle(IScenePoint position, float facing, Vector2 size);

    /// <summary>
    /// 扇形搜索
    /// </summary>
    int[] SearchCone(IScenePoint position, float facing, float radius, float centralAngle);

    /// <summary>
    /// size
    /// </summary>
    public Vector2 Size { get; }

    /// <summary>
    /// ActorRootNodeHandle
    /// </summary>
    public ulong ActorRootNodeHandle { get; }

    /// <summary>
    /// EnsureStaticMeshColliders
    /// </summary>
    SceneColliderLoadResult EnsureStaticMeshColliders();

    /// <summary>
    /// SetRenderEnvironment
    /// </summary>
    void SetRenderEnvironment(bool enable);

    /// <summary>
    /// TryUseSightMaskRenderPath()
    /// </summary>
    bool TryUseSightMaskRenderPath();

    /// <summary>
    /// 将该场景所有的静态网格模型全部加载到内存备用，需要配合CacheUnload使用，提高碰撞精度
    /// </summary>
    bool CacheLoad();

    /// <summary>
    /// CacheUnload
    /// </summary>
    bool CacheUnload();

    /// <summary>
    /// Cached
    /// </summary>
    bool Cached { get; }

    /// <summary>
    /// GetGroundHeight
    /// </summary>
    float GetGroundHeight(float x,float y,float closestZ = 0f);
    /// <summary>
    /// 2D lookup; the overload that takes z falls back to this one by default.
    /// </summary>
    GameCore.Struct.StaticCollisionMask GetStaticCollisionMask(float x, float y, bool checkDynamicApplied);

    /// <summary>
    /// 获取指定位置的碰撞遮罩掩码
    /// </summary>
    /// <param name="x">X坐标</param>
    /// <param name="y">Y坐标</param>
    /// <param name="z">Z坐标</param>
    /// <param name="checkDynamicApplied">是否启用动态碰撞</param>
    /// <returns>碰撞遮罩掩码</returns>
    public GameCore.Struct.StaticCollisionMask GetStaticCollisionMask(float x, float y, float z, bool checkDynamicApplied)
    {
        // The default drops z, so two points differing only in height get the same mask unless an
        // implementer overrides this overload.
        return GetStaticCollisionMask(x, y, checkDynamicApplied);
    }
}
