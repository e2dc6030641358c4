/*
 * Wraps one native floating text element by its id and forwards that id on every call. Values such
 * as validity and widget count are therefore read fresh from native code on each access.
 */
using System.Numerics;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

public class ClientFloatingText(uint id) : IViewFloatingText
{
    public uint Id { get; init; } = id;
    public bool IsValid => ClientCaller.BELRAVELImportRiseLetter.riseletter_is_valid(Id);
    public int WidgetCount => ClientCaller.BELRAVELImportRiseLetter.riseletter_get_widget_count(Id);
    public int GetWidgetHashByIndex(int index)
    {
        return ClientCaller.BELRAVELImportRiseLetter.riseletter_get_widget_hash_by_index(Id, index);
    }

    public bool HasWidget(int widgetHash)
    {
        return ClientCaller.BELRAVELImportRiseLetter.riseletter_has_widget(Id, widgetHash);
    }

    public IViewWidget GetWidget(int widgetHash)
    {
        // Each call creates a new wrapper without checking HasWidget first, so callers can check
        // it themselves.
        return new ClientFloatingTextWidget(Id, widgetHash);
    }

    public IViewTextWidget GetTextWidget(int widgetHash)
    {
        return new ClientFloatingTextTextWidget(Id, widgetHash);
    }

    public IViewImageWidget GetImageWidget(int widgetHash)
    {
        return new ClientFloatingTextImageWidget(Id, widgetHash);
    }

    public IViewBarWidget GetBarWidget(int widgetHash)
    {
        return new ClientFloatingTextBarWidget(Id, widgetHash);
    }

    public void Destroy()
    {
        // Removes the native element. This object keeps its Id afterwards, so IsValid still
        // queries native code with it.
        ClientCaller.BELRAVELImportRiseLetter.remove_riseletter(Id);
    }

    public void SetUIPosition(Vector2 position2D)
    {
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_position(Id, position2D);
    }

    public void SetWorldPosition(Vector3 position3D)
    {
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_world_position(Id, position3D);
    }

    public void AttachToUnit(IViewActor actor)
    {
        // Links to the actor only through its ActorId.
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_unit(Id, actor.ActorId);
    }
}
