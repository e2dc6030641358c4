using EngineCommon;

namespace EngineInterface.GoInterface
{
    public interface IViewImageWidget : IViewWidget
    {
        /// <summary>
        /// 设置图片资源路径
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public bool SetImage(UTF8String image);
    }
}
