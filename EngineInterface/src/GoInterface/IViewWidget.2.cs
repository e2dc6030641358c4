using System.Drawing;

namespace EngineInterface.GoInterface;

/// <summary>
/// SetVisible and SetColor return false when the call does not succeed.
/// </summary>
public interface IViewWidget
{
    public bool IsValid { get; }

    /// <summary>
    /// 设置是否可见
    /// </summary>
    /// <param name="visible"></param>
    /// <returns></returns>
    public bool SetVisible(bool visible);

    /// <summary>
    /// 设置颜色
    /// </summary>
    /// <param name="color"></param>
    /// <returns></returns>
    public bool SetColor(Color color);
}
