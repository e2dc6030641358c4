/*
 * Holds one row of per-map client settings as a sequential-layout struct tagged with the C++ type
 * name MapInfoTableEntryWasm. It covers render paths, preloading, fly-camera control, off-screen
 * frame throttling, octree and block loading, and Lua startup files for game, lobby and equipment
 * views. It also covers navigation, fog and tile masks, draw and shadow distances, and
 * reconnection and physics switches. Its constructor first zeroes one group of fields and then
 * gives the rest explicit defaults; the order of those assignments has no bearing on the field
 * order that decides the layout.
 */
using CodeGenerator;
using System.Runtime.InteropServices;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    /// <summary>
    /// 场景信息表
    /// </summary>
	[WasmImportType(CppType = "MapInfoTableEntryWasm"), StructLayout(LayoutKind.Sequential)]
    internal struct MapInfoTableEntry
    {
        /// <summary>
        /// Runs only for new MapInfoTableEntry(); default(MapInfoTableEntry) skips it, so values
        /// such as needPreload_, useNavigation_ and octreeDepth_ would read zero or false.
        /// </summary>
        public MapInfoTableEntry()
        {
            clearRenderPath_ = false;
            shadowEffectPath_ = default;
            bFlyGameCameraControl_ = false;
            flyGameLockZOffset_ = default;
            openBlockOptimization_ = false;
            autoPredraw_ = false;
            disableTerrainData_ = false;
            weatherEffectEnable_ = false;
            openAsyncLoadingBlock_ = false;
            asyncLoadingStaticPrefab_ = false;
            // Starts at 0, one of the two values the field comment names as the default mode, so
            // raycast-based clipping (mode 2) is off.
            occludingCameraClipMode_ = 0;
            customMainAsGame_ = default;
            customMainAsLobby_ = default;
            customMainAsEquipment_ = default;
            hasSceneAsLobby_ = false;
            hasSceneAsEquipment_ = false;
            useNavigationAsEquipment_ = false;
            useNavigationAsLobby_ = false;
            is3DMode_ = false;
            customRenderPath_ = default;
            disableLandscapeRaycastData_ = false;
            raycastTerrainUsingSceneMesh_ = false;
            openTileViewMask_ = false;
            maxDrawDistance_ = default;
            maxShadowDistance_ = default;

            // 默认初始化
            bUIBackToFrontRender_ = true;
            // The second group is not all non-zero: enableMouseRightButton_, bAutoLoadScene_,
            // useRightClickMove_ and physicsEnabled_ are set to false here alongside the true and
            // numeric defaults.
            needPreload_ = true;
            // 0.1 is the most sensitive end of the 0.1 to 1.0 range given in the field comment, so
            // notifications are as frequent as that range allows.
            mouseNotifyRate_ = 0.1f;
            flyGameLockScreenX_ = -1;
            flyGameLockScreenY_ = -1;
            flyGameMouseRotationSensitive_ = 0.1f;
            flyGameControlRotationLerpTime_ = 1.5f;
            enableMouseRightButton_ = false;
            bOutScreenLowFps_ = true;
            lowFpsOutScreenRange_ = 0.2f;
            octreeDepth_ = 16;
            bAutoLoadScene_ = false;
            bakedShadowMap_ = true;
            textureSizeFactor_ = 1;
            // With range 1, the side length from the field comment is 2 × 1 + 1 = 3, giving 3 × 3
            // = 9 blocks around the camera; a range of 2 would give 5 × 5 = 25.
            asyncLoadingBlockRange_ = 1;
            useNavigation_ = true;
            useClientSyncPosition_ = true;
            openFogOfWarRender_ = true;
            delayLoadMapAsEquipment_ = true;
            useRightClickMove_ = false;
            // 256 by 256 splits give 65536 tiles, though openTileViewMask_ starts false, so the
            // mask stays off unless the table enables it.
            tileViewMaskXSize_ = 256;
            tileViewMaskYSize_ = 256;
            // Only the extrusion limit has a non-zero default; maxDrawDistance_ and
            // maxShadowDistance_ are left at 0 in the first group.
            maxShadowExtrusion_ = 1000;
            resetLuaStateWhenReconnected_ = true;
            physicsEnabled_ = false;
        }

        // 前后端UI的层级关系是否使用默认的，地图资源中不一定有，所以需要传入地图表中（影响强制退出前台前后层级）
        public bool bUIBackToFrontRender_;
        // 是否需要资源预加载
        public bool needPreload_;

        // 鼠标投射地表点发变化时，发送协议通知服务器的比例，比较灵敏 0.1-1.0，越小则通知越频繁，越灵敏
        public float mouseNotifyRate_;
        // 是否情况渲染路径
        public bool clearRenderPath_;
        // 脚底的预制体
        public UTF8StringView shadowEffectPath_;
        // 是否使用飞行类游戏相机控制
        public bool bFlyGameCameraControl_;
        // 飞行类相机控制，角色在屏幕上的X坐标比例(-1 表示不锁定)
        public float flyGameLockScreenX_;
        // 飞行类相机控制，角色在屏幕上的Y坐标比例(-1 表示不锁定)
        public float flyGameLockScreenY_;
        // 飞行类相机纵轴偏移值
        public float flyGameLockZOffset_;
        // 飞行类相机鼠标灵敏度(值小会显得鼠标很灵敏，最小应该是0.0)
        public float flyGameMouseRotationSensitive_;
        // 飞行类相机自动跟踪角色的插值时间(值小会显得转镜速度很快，最小应该是0.0)
        public float flyGameControlRotationLerpTime_;
        public bool enableMouseRightButton_;
        // 是否超出屏幕时，降低帧率
        public bool bOutScreenLowFps_;
        // 超出屏幕降低帧率的比例
        public float lowFpsOutScreenRange_;

        // 树的深度
        public int octreeDepth_;

        // 自动加载场景，客户端内置地图可以打开来降低地图弹出慢的问题
        public bool bAutoLoadScene_;

        // 预生成阴影贴图
        public bool bakedShadowMap_;

        // 区块加载优化
        public bool openBlockOptimization_;
        // 自动预绘制
        public bool autoPredraw_;
        // 3d地图中的贴图可以做缩放，可以用来进行性能调优
        public float textureSizeFactor_;
        // 不需要终端数据浏览地图
        public bool disableTerrainData_;
        // 天气相关功能
        public bool weatherEffectEnable_;
        // 是否打开异步加载区块，可以显著减少加载时间，打开后记得运行异步加载预处理工具
        public bool openAsyncLoadingBlock_;
        // 以相机为中心区块加载方半径，边长为 2*asyncLoadingBlockRange_ + 1
        public int asyncLoadingBlockRange_;
        // 是否把地编内的静态模型当做静态prefab处理，可以让world tree更早优化静态模型的渲染速度，注意打开之前要跑工具处理。
        public bool asyncLoadingStaticPrefab_;
        // 相机遮挡的模式，0、1为默认，2为使用raycast判断和地形的碰撞
        public int occludingCameraClipMode_;
        // 游戏中的主场景拉起来的lua文件，用于加快拉起的时间
        public UTF8StringView customMainAsGame_;
        // 大厅中的主场景拉起来的lua文件，用于加快拉起的时间
        public UTF8StringView customMainAsLobby_;
        // 装备展示时的主场景拉起来的lua文件，用于加快拉起的时间
        public UTF8StringView customMainAsEquipment_;
        // 大厅中是否拉起游戏场景
        public bool hasSceneAsLobby_;
        // 是否启用寻路功能
        public bool useNavigation_;
        // 使用后端位置进行渲染逻辑
        public bool useClientSyncPosition_;
        // 是否启用幻影系统
        public bool openFogOfWarRender_;
        // 装备界面时是否启用游戏场景
        public bool hasSceneAsEquipment_;
        // 装备界面是否启用寻路系统
        public bool useNavigationAsEquipment_;
        // 装备界面是否需要加载游戏场景
        public bool delayLoadMapAsEquipment_;
        // 大厅是否启用寻路系统
        public bool useNavigationAsLobby_;
        // 3d模式开关, 控制三维录制坐标和数据的写死.用于ET场景使用
        public bool is3DMode_;
        // 右键点击触发寻路功能
        public bool useRightClickMove_;
        // 自定义渲染代码
        public UTF8StringView customRenderPath_;
        // 禁用射线检测的地形数据
        public bool disableLandscapeRaycastData_;
        // 滑铲是否使用3d射线检测
        public bool raycastTerrainUsingSceneMesh_;
        // 视野黑块开关
        public bool openTileViewMask_;
        // TileViewMask水平分割数
        public uint tileViewMaskXSize_;
        // TileViewMask垂直分割数
        public uint tileViewMaskYSize_;
        // 最大绘制距离
        public float maxDrawDistance_;
        // 最大阴影绘制距离
        public float maxShadowDistance_;
        // 阴影投射出相机视椎外的最远距离
        public float maxShadowExtrusion_;

        // 是否重置逻辑lua环境，默认重置，个别游戏断线后不重置lua环境，导致断线重连前后的地图缓存
        public bool resetLuaStateWhenReconnected_;

        // 强制打开/关闭物理
        public bool physicsEnabled_;
    }
}
