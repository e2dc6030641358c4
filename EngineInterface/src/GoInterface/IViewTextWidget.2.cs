using EngineCommon;

namespace EngineInterface.GoInterface
{
    /// <summary>
    /// Text content is passed as a UTF8String.
    /// </summary>
    public interface IViewTextWidget : IViewWidget
    {
        /// <summary>
        /// 设置文本内容
        /// </summary>
        /// <param name="text">文本内容</param>
        /// <returns></returns>
        public bool SetText(UTF8String text);
    }
}
