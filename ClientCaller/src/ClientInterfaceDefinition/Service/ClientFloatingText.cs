using System.Numerics;
using EngineCommon;
using EngineInterface.Enum;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

/// <summary>
/// 客户端浮空文本视图实现
/// </summary>
public class ClientFloatingText : IViewFloatingText, IViewWidgetContainer
{
    /// <summary>
    /// Holds only the native id. Every member queries the engine, so validity can change after
    /// construction.
    /// </summary>
    public ClientFloatingText(uint id)
    {
        Id = id;
    }

    /// <summary>
    /// 浮空文本ID
    /// </summary>
    public uint Id { get; init; }

    /// <summary>
    /// 是否有效
    /// </summary>
    public bool IsValid => ClientCaller.BELRAVELImportRiseLetter.riseletter_is_valid(Id);

    /// <summary>
    /// 获取小部件数量
    /// </summary>
    public int WidgetCount => ClientCaller.BELRAVELImportRiseLetter.riseletter_get_widget_count(Id);

    /// <summary>
    /// 通过索引获取小部件
    /// </summary>
    /// <param name="index">索引</param>
    /// <returns>小部件</returns>
    public int GetWidgetHashByIndex(int index) => ClientCaller.BELRAVELImportRiseLetter.riseletter_get_widget_hash_by_index(Id, index);

    /// <summary>
    /// 是否拥有小部件
    /// </summary>
    /// <param name="widgetHash">小部件Hash</param>
    /// <returns>是否拥有</returns>
    public bool HasWidget(int widgetHash) => ClientCaller.BELRAVELImportRiseLetter.riseletter_has_widget(Id, widgetHash);

    /// <summary>
    /// 通过名称获取小部件
    /// </summary>
    /// <param name="widgetHash">小部件Hash</param>
    /// <returns>小部件</returns>
    public IViewWidget GetWidget(int widgetHash)
    {
        // A new wrapper is returned on each call without checking HasWidget. The widget is
        // addressed only by the pair of Id and hash.
        return new ClientFloatingTextWidget(Id, widgetHash);
    }

    /// <summary>
    /// 通过名称获取文本小部件
    /// </summary>
    /// <param name="widgetHash">小部件Hash</param>
    /// <returns>文本小部件</returns>
    public IViewTextWidget GetTextWidget(int widgetHash)
    {
        // Like GetWidget, this does not check that the widget exists or is a text widget.
        return new ClientFloatingTextTextWidget(Id, widgetHash);
    }

    /// <summary>
    /// 通过名称获取图片小部件
    /// </summary>
    /// <param name="widgetHash">小部件Hash</param>
    /// <returns>图片小部件</returns>
    public IViewImageWidget GetImageWidget(int widgetHash)
    {
        return new ClientFloatingTextImageWidget(Id, widgetHash);
    }

    /// <summary>
    /// 通过名称获取进度条小部件
    /// </summary>
    /// <param name="widgetHash">小部件Hash</param>
    /// <returns>进度条小部件</returns>
    public IViewBarWidget GetBarWidget(int widgetHash)
    {
        return new ClientFloatingTextBarWidget(Id, widgetHash);
    }

    /// <summary>
    /// 销毁浮空文本
    /// </summary>
    public void Destroy()
    {
        // The id stays on this object after removal. Nothing here marks the wrapper as destroyed.
        ClientCaller.BELRAVELImportRiseLetter.remove_riseletter(Id);
    }

    /// <summary>
    /// 设置UI位置
    /// </summary>
    /// <param name="position2D">2D位置</param>
    public void SetUIPosition(Vector2 position2D)
    {
        // The native call takes the position by in-reference, so it is converted into a local of
        // the native vector type first.
        ClientCaller.Vector2 position = (ClientCaller.Vector2)position2D;
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_position(Id, in position);
    }

    /// <summary>
    /// 设置世界位置
    /// </summary>
    /// <param name="position3D">3D位置</param>
    public void SetWorldPosition(Vector3 position3D)
    {
        // The position is converted to the native vector type for the same in-reference call.
        ClientCaller.Vector3 position = (ClientCaller.Vector3)position3D;
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_world_position(Id, in position);
    }

    /// <summary>
    /// 依附到视觉单位
    /// </summary>
    /// <param name="actor">依附目标的视觉单位</param>
    public void AttachToUnit(IViewActor actor)
    {
        // The text is attached by ActorId only. No reference to the actor object is kept.
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_unit(Id, actor.ActorId);
    }
}
