using System;

namespace EngineInterface.GoInterface
{
    /// <summary>
    /// A status bar whose LinkHash locates the widgets derived from it.
    /// </summary>
    public interface IViewStatusBar : IViewWidgetContainer
    {
        /// <summary>
        /// 状态条对应的资源hash,用于衍生控件定位
        /// </summary>
        public int LinkHash { get; }

        /// <summary>
        /// 初始化成功事件
        /// </summary>
        public event Action OnInitialized;

        /// <summary>
        /// 销毁事件
        /// </summary>
        public event Action OnDestroyed;
    }
}
