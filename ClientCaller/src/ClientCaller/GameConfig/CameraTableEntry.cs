/*
 * Holds one row of camera settings as a plain sequential-layout struct tagged with the C++ type
 * name CameraTableEntryWasm. The settings cover 2D focus bounds and speeds, zoom distance, 3D
 * rotation limits, touch speeds, clip planes, offsets, scene border and start position. It has no
 * behavior beyond its constructor, which zeroes most fields and gives a few of them working
 * defaults. Because the layout is sequential, declaration order fixes the memory layout, so
 * adding, removing or reordering fields changes the layout that anything sharing this struct under
 * that C++ name sees.
 */
using System;
using CodeGenerator;
using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    /// <summary>
    /// 相机表
    /// </summary>
    [WasmImportType(CppType = "CameraTableEntryWasm"), StructLayout(LayoutKind.Sequential)]
    internal struct CameraTableEntry
    {
        /// <summary>
        /// Runs only for new CameraTableEntry(); default(CameraTableEntry), array elements and
        /// zero-filled fields skip it and leave every field zero, including the touch speeds, clip
        /// planes and initPos_ set below.
        /// </summary>
        public CameraTableEntry()
        {
            // These assignments give the same values zero-initialization would, so only the block
            // after them makes a constructed entry differ from default(CameraTableEntry).
            focusZ_ = default;
            minFocusPosition_ = default;
            maxFocusPosition_ = default;
            focusUnitMovingTime_ = default;
            defaultFocusMovingSpeed_ = default;
            minFocusMovingSpeed_ = default;
            maxFocusMovingSpeed_ = default;
            focusScrollBorder_ = default;
            minDistance_ = default;
            maxDistance_ = default;
            scrollMoveSpeed_ = default;
            defaultRotation_ = default;
            minAngle_ = default;
            maxAngle_ = default;
            scrollRotateSpeed_ = default;
            positionCount_ = default;
            filedOfView_ = default;
            fovFor2K_ = default;
            cameraMode_ = default;
            xBias_ = default;
            yBias_ = default;
            zBias_ = default;
            pscTickDistance_ = default;
            unitTickOpt_ = default;
            showCameraInfo_ = false;
            useSceneBorder_ = false;
            sceneBorder_ = default;
            orthographic_ = false;
            springArm_ = false;
            link_ = default;

            // 默认初始化
            touchMoveMaxSpeed_ = 5000.0f;
            touchMoveMultiplier_ = 1.0f;
            touchScaleMaxSpeed_ = 5000.0f;
            touchScaleMultiplier_ = 1.0f;
            // By default the visible depth runs from distance 1 to 100000, a far-to-near ratio of
            // 100000.
            nearClip_ = 1.0f;
            farClip_ = 100000.0f;
            // Both components start at int.MaxValue instead of zero, so a start position still
            // holding this value can be told apart from one deliberately set to the origin.
            initPos_ = new Vector2 { x_ = int.MaxValue, y_ = int.MaxValue };
        }

        // 二维相机参数
        // 相机初始位置 Z 轴数值(手游3.0旧版本中参数中加了用于2K分辨率的相加)
        public float focusZ_;
        // 视角可平移的矩形区域, x, y 为左下顶点, z, w 为右上顶点
        public Vector2 minFocusPosition_;
        /// <summary>
        /// Opposite corner to minFocusPosition_; both are zero after construction, so the pannable
        /// area is a single point until the table fills them.
        /// </summary>
        public Vector2 maxFocusPosition_;
        // 相机跟踪目标单位时的过渡时间, 单位:秒 （[具体实现]修改瞬时值
        public float focusUnitMovingTime_;
        // 视角移动的速度 （[具体实现]修改瞬时值
        public float defaultFocusMovingSpeed_;
        /// <summary>
        /// Lower and upper speed values stored beside defaultFocusMovingSpeed_; all three are zero
        /// after construction.
        /// </summary>
        public float minFocusMovingSpeed_;
        public float maxFocusMovingSpeed_;
        // 鼠标滚轮视角拉进拉出时，视角平移速度占总滚轮速度的比重大小, 数值越大视角平移变化越快
        public float focusScrollBorder_;
        // 镜头拉进拉出的范围, [具体实现]通过修改该值以达到拉进拉出视角的效果 (值越大拉出效果越明显、值越小拉入效果越明显)
        public float minDistance_;
        /// <summary>
        /// Paired with minDistance_ as the zoom range; both are zero after construction.
        /// </summary>
        public float maxDistance_;
        // 镜头拉进拉出的速度, [具体实现]通过修改该值以调整镜头滚轮滚动中的一个时间片段内镜头拉进拉出的速度 （[具体实现]修改瞬时值
        public float scrollMoveSpeed_;
        // 三维相机参数
        // 视角初始化角度, 视角宽度, 视角高度(手游3.0旧版本中参数中加了用于2K分辨率的相加)
        public Vector3 defaultRotation_;
        // 相机视角最值角度
        public Vector3 minAngle_;
        /// <summary>
        /// Upper angle limit per axis, paired with minAngle_; both are zero vectors after
        /// construction.
        /// </summary>
        public Vector3 maxAngle_;
        // 镜头旋转滚动时的速度
        public Vector3 scrollRotateSpeed_;
        // 触控模式下视角平移的最大速度
        public float touchMoveMaxSpeed_;
        // 触控模式下视角平移的增幅
        public float touchMoveMultiplier_;
        // 触控模式下视角缩放的最大速度
        public float touchScaleMaxSpeed_;
        // 触控模式下视角缩放的增幅
        public float touchScaleMultiplier_;
        // 视角近裁剪面
        public float nearClip_;
        // 视角远裁剪面
        public float farClip_;
        // 视角可停留的位置个数, 0 表示无视觉位置控制(表格中标准名为: viewPositionCount),(废弃)
        public uint positionCount_;
        // 视野角度大小
        public float filedOfView_;
        // 视野角度大小, 2K以上的分辨率的大小 (手游3.0旧账号参数)
        public float fovFor2K_;
        // 镜头模式, 1=固定位置, 2=角色跟随(保持与角色的偏移), 3=面向目标镜头
        public uint cameraMode_;

        // 视角偏移 X 轴数值
        public float xBias_;
        // 视角偏移 Y 轴数值
        public float yBias_;
        // 视角偏移 Z 轴数值
        public float zBias_;
        // public  中每个点的触发距离 (废弃)
        [Obsolete]
        public float pscTickDistance_;
        // 镜头对牵引状态单位(小于1)的距离优化值 (废弃)
        [Obsolete]
        public float unitTickOpt_;
        // 透视画面-显示高度、角度信息
        public bool showCameraInfo_;
        // 是否使用场景边界限制镜头移动
        public bool useSceneBorder_;
        // 场景边界矩形区域:(xy为左上,zw为右下)
        public Vector4 sceneBorder_;
        // 初始化视角位置
        public Vector2 initPos_;

        // 从相机支持正交投影
        public bool orthographic_;

        // 是否开启弹簧臂相机，除非做特殊处理，否则不能和原来的动画移动 self_moving 共存
        public bool springArm_;

        // 相机列表的引用信息（只读）
        public UTF8StringView link_;
    }
}
