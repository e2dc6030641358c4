namespace EngineInterface.GoInterface
{
    /// <summary>
    /// Percentage must be within [0,1].
    /// </summary>
    public interface IViewBarWidget : IViewWidget
    {
        /// <summary>
        /// 设置进度百分比
        /// </summary>
        /// <param name="percentage">进度百分比.注意:取值是范围[0,1]</param>
        /// <returns></returns>
        public bool SetPercentage(float percentage);

        /// <summary>
        /// 设置进度条皮肤索引
        /// </summary>
        /// <param name="skinIndex"></param>
        /// <returns></returns>
        public bool SetSkinIndex(int skinIndex);
    }
}
