using System.Numerics;
using GameCore.Struct;

namespace EngineInterface.GoInterface;

/// <summary>
/// Scene contract used by scripts. Hash must be unique across registered scenes, and the check is
/// done at registration, so implementations need not re-check it.
/// </summary>
public interface IViewScene
{
    /// <summary>
    /// hash不能有重复，登记场景的时候做完检查
    /// </summary>
    int Hash { get; }

    /// <summary>
    /// 圆圈形状搜索范围
    /// </summary>
    int[] SearchCircle(IScenePoint center, float radius);

    /// <summary>
    /// 矩形形状搜索范围
    /// </summary>
    int[] SearchRectangle(IScenePoint position, float facing, Vector2 size);

    /// <summary>
    /// 扇形形状搜索范围
    /// </summary>
    int[] SearchCone(IScenePoint position, float facing, float radius, float centralAngle);

    /// <summary>
    /// Scene extent on the x/y plane. The search, ground-height and collision-mask queries all take
    /// x/y coordinates.
    /// </summary>
    Vector2 Size { get; }

    /// <summary>
    /// anchor 根节点句柄 - 用于 actor 移入场景
    /// </summary>
    ulong ActorRootNodeHandle { get; }

    /// <summary>
    /// 确保静态网格碰撞器已构建
    /// </summary>
    SceneColliderLoadResult EnsureStaticMeshColliders();

    /// <summary>
    /// 开关 world-level 天空渲染环境
    /// </summary>
    void SetRenderEnvironment(bool enable);


    /// <summary>
    /// 尝试切换到 SightMask 专用渲染路径。
    /// 若失败会返回 false。
    /// </summary>
    bool TryUseSightMaskRenderPath();

    /// <summary>
    /// 将场景物体加载进内存，返回是否成功
    /// </summary>
    bool CacheLoad();

    /// <summary>
    /// 将场景物体从内存卸载，返回是否成功
    /// </summary>
    bool CacheUnload();

    /// <summary>
    /// 当前场景是否已加载
    /// </summary>
    bool Cached { get; }

    /// <summary>
    /// 查询地面高度
    /// </summary>
    float GetGroundHeight(float x, float y, float closestZ = 0);

    /// <summary>
    /// 静态碰撞掩码查询
    /// </summary>
    StaticCollisionMask GetStaticCollisionMask(float x, float y, bool checkDynamicApplied);

    /// <summary>
    /// 静态碰撞掩码查询，带 z 坐标的版本
    /// </summary>
    StaticCollisionMask GetStaticCollisionMask(float x, float y, float z, bool checkDynamicApplied)
    {
        // 默认实现：忽略 z，调用原有方法
        return GetStaticCollisionMask(x, y, checkDynamicApplied);
    }
}
