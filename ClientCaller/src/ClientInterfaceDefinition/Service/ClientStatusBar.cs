/*
 * Gives the view layer a status bar handle for one unit. Every query is a live call to the actor
 * import with the stored unitId, and each Get*Widget call builds a new widget object for that unit
 * and hash. Lifecycle handlers are kept in ClientStatusBarLifecycle under the unit id, so separate
 * ClientStatusBar instances for the same unit share their handlers.
 */
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

/// <summary>
/// 客户端的 StatusBar 只是一个以 unitId 为 key 的入口，持有一个 unitId。
/// </summary>
internal sealed class ClientStatusBar : IViewStatusBar, IViewWidgetContainer
{
    private int unitId;

    public ClientStatusBar(int unitId) => this.unitId = unitId;

    public bool IsValid => ClientCaller.BELRAVELImportActor.unit_has_status_bar(unitId);

    public int LinkHash => ClientCaller.BELRAVELImportActor.unit_get_status_bar_hash(unitId);

    /// <summary>
    /// Handlers are stored under the unit id rather than on this object, so their lifetime is not
    /// tied to this instance.
    /// </summary>
    public event Action OnInitialized
    {
        add => ClientStatusBarLifecycle.AddInitialized(unitId, value);
        remove => ClientStatusBarLifecycle.RemoveInitialized(unitId, value);
    }

    public event Action OnDestroyed
    {
        add => ClientStatusBarLifecycle.AddDestroyed(unitId, value);
        remove => ClientStatusBarLifecycle.RemoveDestroyed(unitId, value);
    }

    public int WidgetCount => ClientCaller.BELRAVELImportActor.unit_get_status_bar_widget_count(unitId);

    public int GetWidgetHashByIndex(int index)
        => ClientCaller.BELRAVELImportActor.unit_get_status_bar_widget_hash_by_index(unitId, index);

    public bool HasWidget(int widgetHash) => ClientCaller.BELRAVELImportActor.unit_has_status_bar_widget(unitId, widgetHash);

    /// <summary>
    /// There is no existence check here: a widget object is returned even when HasWidget would
    /// report false.
    /// </summary>
    public IViewWidget GetWidget(int widgetHash) => new ClientStatusBarWidget(unitId, widgetHash);

    public IViewTextWidget GetTextWidget(int widgetHash) => new ClientStatusBarTextWidget(unitId, widgetHash);

    public IViewImageWidget GetImageWidget(int widgetHash) => new ClientStatusBarImageWidget(unitId, widgetHash);

    public IViewBarWidget GetBarWidget(int widgetHash) => new ClientStatusBarBarWidget(unitId, widgetHash);

    /// <summary>
    /// These are static so the import side can reach a unit's handlers without a ClientStatusBar
    /// instance.
    /// </summary>
    internal static void OnLifecycleEvent(int unitId, bool initialized) => ClientStatusBarLifecycle.Invoke(unitId, initialized);

    internal static void OnUnitDisappear(int unitId) => ClientStatusBarLifecycle.RemoveUnit(unitId);
}
