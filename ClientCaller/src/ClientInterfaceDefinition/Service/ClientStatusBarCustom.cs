/*
 * Exposes one custom status bar, identified by a uint id, as an IViewStatusBarCustom. Every member
 * forwards that id to a native status-bar import. The widget getters only build lightweight
 * wrappers from the id and a widget hash, without asking native code whether that widget exists.
 */
namespace ClientInterfaceDefinition.Service;

using System.Numerics;
using EngineCommon;
using EngineInterface.GoInterface;

internal sealed class ClientStatusBarCustom(uint id) : IViewStatusBarCustom
{
    public uint Id { get; } = id;
    public bool IsValid => ClientCaller.BELRAVELImportStatusBar.status_bar_custom_is_valid(Id);
    public int WidgetCount => ClientCaller.BELRAVELImportStatusBar.status_bar_custom_get_widget_count(Id);

    public int GetWidgetHashByIndex(int index) => ClientCaller.BELRAVELImportStatusBar.status_bar_custom_get_widget_hash_by_index(Id, index);
    public bool HasWidget(int widgetHash) => ClientCaller.BELRAVELImportStatusBar.status_bar_custom_has_widget(Id, widgetHash);

    /// <summary>
    /// No existence check happens here; callers can test HasWidget or the wrapper's IsValid.
    /// </summary>
    public IViewWidget GetWidget(int widgetHash) => new ClientStatusBarCustomWidget(Id, widgetHash);
    public IViewTextWidget GetTextWidget(int widgetHash) => new ClientStatusBarCustomTextWidget(Id, widgetHash);
    public IViewImageWidget GetImageWidget(int widgetHash) => new ClientStatusBarCustomImageWidget(Id, widgetHash);
    public IViewBarWidget GetBarWidget(int widgetHash) => new ClientStatusBarCustomBarWidget(Id, widgetHash);

    public void Destroy() => ClientCaller.BELRAVELImportStatusBar.remove_status_bar_custom(Id);

    public void SetUIPosition(Vector2 position2D)
    {
        // The System.Numerics vector is converted to the ClientCaller interop type before being
        // passed by reference.
        var position = (ClientCaller.Vector2)position2D;
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_position(Id, in position);
    }

    public void SetWorldPosition(Vector3 position3D)
    {
        var position = (ClientCaller.Vector3)position3D;
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_world_position(Id, in position);
    }
}
