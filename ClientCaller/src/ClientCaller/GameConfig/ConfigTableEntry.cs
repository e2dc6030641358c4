/*
 * Holds one row of game-mode settings as a sequential-layout struct tagged with the C++ type name
 * ConfigTableEntryWasm. It covers bundles to wait for, random selection, hero ban and swap times,
 * 3D and gravity switches, phase timings and the UI prototype.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    /// <summary>
    /// 模式配置表
    /// </summary>
    [WasmImportType(CppType = "ConfigTableEntryWasm"), StructLayout(LayoutKind.Sequential)]
    internal struct ConfigTableEntry
    {
        /// <summary>
        /// Only pingFrequency_ gets a non-zero default, 1.0; the rest start at zero, false or
        /// default, and default(ConfigTableEntry) leaves pingFrequency_ at 0 as well.
        /// </summary>
        public ConfigTableEntry()
        {
            libs_ = default;
            pickMap_ = default;
            randomType_ = default;
            // Signed unlike its neighbors because its sign is read as a mode; the constructor's 0
            // falls in neither the above-zero nor the below-zero case.
            randomTimes_ = default;
            randomCD_ = default;
            openAccountProps_ = default;
            swapHeroGameModes_ = default;
            banUserCount_ = default;
            banHeroTime_ = default;
            banModeSelectHero_ = default;
            banModeSwapHeroTime_ = default;
            is3DMode_ = false;
            gravity_ = default;
            mode_ = default;
            timeLoading_ = default;
            timeSelectHero_ = default;
            timeSelectFinish_ = default;
            timeStart_ = default;
            timeRun_ = default;
            timeEnd_ = default;
            closeFOV_ = false;
            prototype_ = default;
            pingFrequency_ = 1.0f;
        }

        // 设置等待加载的Bundle列表
        public ArrayView<UTF8StringView> libs_;

        // 配置带权模式，该模式(请求中的mode)一定会被选到
        public UTF8StringView pickMap_;

        // 随机,0为正式随机，1为伪随机
        public uint randomType_;

        //（伪）随机因子,大于0则开启伪随机，小于0则开启正式随机
        public int randomTimes_;

        //（伪）随机CD,0为不限制
        public uint randomCD_;

        // 开放属性,0为关闭。1为开启部分(客户端可以在本地设置属性)，2为全开
        public uint openAccountProps_;

        // 可以交换英雄的模式,互斥
        public UTF8StringView swapHeroGameModes_;

        // 禁用英雄名额总数,当前也就是前三个模式里禁用的人数. (ban模式有效)
        public uint banUserCount_;

        //  禁用英雄的时间/S （ban模式有效）
        public uint banHeroTime_;

        //  指定模式禁用英雄时间/S （不填默认为0， 两个字段同时填写后，指定字段会覆盖通用字段）
        public uint banModeSelectHero_;

        // 指定模式交换英雄时间 /S （不填默认为0， 两个字段同时填写后，指定字段会覆盖通用字段）
        public uint banModeSwapHeroTime_;

        // 3d模式开关
        public bool is3DMode_;

        // 重力
        public float gravity_;

        // 长连接中的ping包频率
        public float pingFrequency_;

        /// <summary>
        /// mode_ and the six phase times all start at 0 after construction, and closeFOV_ starts
        /// false.
        /// </summary>
        public uint mode_;
        public uint timeLoading_;
        public uint timeSelectHero_;
        public uint timeSelectFinish_;
        public uint timeStart_;
        public uint timeRun_;
        public uint timeEnd_;
        public bool closeFOV_;

        // 使用的UI原型
        public UTF8StringView prototype_;
    }
}
