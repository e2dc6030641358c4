/*
 * Maps the view widget interfaces onto three native widget families, each keyed by an owner id
 * plus a widget hash. These are unit status-bar widgets keyed by unit id, floating-text widgets
 * keyed by a rise-letter id, and custom status-bar widgets keyed by a status-bar id. One base
 * class per family holds the two keys and handles validity, visibility and color, while sealed
 * subclasses add the text, image or bar operations. Instances hold no native state: every call
 * passes both keys to native code again and returns that call's bool.
 */
namespace ClientInterfaceDefinition.Service;

using System.Drawing;
using System.Numerics;
using EngineCommon;
using EngineInterface.GoInterface;

/// <summary>
/// Unit status-bar family. The keys are fixed at construction and nothing tracks later removal, so
/// IsValid queries native code on each read.
/// </summary>
internal class ClientStatusBarWidget(int unitId, int widgetHash) : IViewWidget
{
    protected int UnitId { get; } = unitId;
    protected int WidgetHash { get; } = widgetHash;

    public bool IsValid => ClientCaller.BELRAVELImportActor.unit_has_status_bar_widget(UnitId, WidgetHash);

    public bool SetVisible(bool visible) =>
        ClientCaller.BELRAVELImportActor.unit_set_status_bar_widget_visible(UnitId, WidgetHash, visible);

    public bool SetColor(Color color)
    {
        // System.Drawing.Color is converted to the interop color; this family passes it by value,
        // while the other two families pass it with in.
        var nativeColor = (ClientCaller.Color)color;
        return ClientCaller.BELRAVELImportActor.unit_set_status_bar_widget_color(UnitId, WidgetHash, nativeColor);
    }
}

/// <summary>
/// Text, image and bar subclasses reuse the base keys and add one native setter each.
/// </summary>
internal sealed class ClientStatusBarTextWidget(int unitId, int widgetHash) : ClientStatusBarWidget(unitId, widgetHash), IViewTextWidget
{
    public bool SetText(UTF8String text) =>
        ClientCaller.BELRAVELImportActor.unit_set_status_bar_widget_text(UnitId, WidgetHash, text);
}

internal sealed class ClientStatusBarImageWidget(int unitId, int widgetHash) : ClientStatusBarWidget(unitId, widgetHash), IViewImageWidget
{
    public bool SetImage(UTF8String image) =>
        ClientCaller.BELRAVELImportActor.unit_set_status_bar_widget_image(UnitId, WidgetHash, image);
}

/// <summary>
/// Percentage and skin index are forwarded unchanged, with no range enforced on this side.
/// </summary>
internal sealed class ClientStatusBarBarWidget(int unitId, int widgetHash) : ClientStatusBarWidget(unitId, widgetHash), IViewBarWidget
{
    public bool SetPercentage(float percentage) =>
        ClientCaller.BELRAVELImportActor.unit_set_status_bar_widget_percentage(UnitId, WidgetHash, percentage);

    public bool SetSkinIndex(int skinIndex) =>
        ClientCaller.BELRAVELImportActor.unit_set_status_bar_widget_skin_index(UnitId, WidgetHash, skinIndex);
}

/// <summary>
/// Floating-text family, keyed by a uint rise-letter id instead of a unit id, otherwise mirroring
/// the unit status-bar base.
/// </summary>
internal class ClientFloatingTextWidget(uint riseLetterId, int widgetHash) : IViewWidget
{
    protected uint RiseLetterId { get; } = riseLetterId;
    protected int WidgetHash { get; } = widgetHash;

    public bool IsValid => ClientCaller.BELRAVELImportRiseLetter.riseletter_has_widget(RiseLetterId, WidgetHash);

    public bool SetVisible(bool visible) =>
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_widget_visible(RiseLetterId, WidgetHash, visible);

    public bool SetColor(Color color)
    {
        var nativeColor = (ClientCaller.Color)color;
        return ClientCaller.BELRAVELImportRiseLetter.riseletter_set_widget_color(RiseLetterId, WidgetHash, in nativeColor);
    }
}

internal sealed class ClientFloatingTextTextWidget(uint riseLetterId, int widgetHash) : ClientFloatingTextWidget(riseLetterId, widgetHash), IViewTextWidget
{
    public bool SetText(UTF8String text) =>
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_widget_text(RiseLetterId, WidgetHash, text);
}

internal sealed class ClientFloatingTextImageWidget(uint riseLetterId, int widgetHash) : ClientFloatingTextWidget(riseLetterId, widgetHash), IViewImageWidget
{
    public bool SetImage(UTF8String image) =>
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_widget_image(RiseLetterId, WidgetHash, image);
}

internal sealed class ClientFloatingTextBarWidget(uint riseLetterId, int widgetHash) : ClientFloatingTextWidget(riseLetterId, widgetHash), IViewBarWidget
{
    public bool SetPercentage(float percentage) =>
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_widget_percentage(RiseLetterId, WidgetHash, percentage);

    public bool SetSkinIndex(int skinIndex) =>
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_widget_skin_index(RiseLetterId, WidgetHash, skinIndex);
}

/// <summary>
/// Custom status-bar family returned by ClientStatusBarCustom's getters. IsValid uses
/// status_bar_custom_has_widget, the same import behind ClientStatusBarCustom.HasWidget.
/// </summary>
internal class ClientStatusBarCustomWidget(uint statusBarId, int widgetHash) : IViewWidget
{
    protected uint StatusBarId { get; } = statusBarId;
    protected int WidgetHash { get; } = widgetHash;

    public bool IsValid => ClientCaller.BELRAVELImportStatusBar.status_bar_custom_has_widget(StatusBarId, WidgetHash);

    public bool SetVisible(bool visible) =>
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_widget_visible(StatusBarId, WidgetHash, visible);

    public bool SetColor(Color color)
    {
        var nativeColor = (ClientCaller.Color)color;
        return ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_widget_color(StatusBarId, WidgetHash, in nativeColor);
    }
}

internal sealed class ClientStatusBarCustomTextWidget(uint statusBarId, int widgetHash) : ClientStatusBarCustomWidget(statusBarId, widgetHash), IViewTextWidget
{
    public bool SetText(UTF8String text) =>
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_widget_text(StatusBarId, WidgetHash, text);
}

internal sealed class ClientStatusBarCustomImageWidget(uint statusBarId, int widgetHash) : ClientStatusBarCustomWidget(statusBarId, widgetHash), IViewImageWidget
{
    public bool SetImage(UTF8String image) =>
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_widget_image(StatusBarId, WidgetHash, image);
}

/// <summary>
/// Bar operations forward percentage and skin index unchanged, keyed by the status-bar id and the
/// widget hash.
/// </summary>
internal sealed class ClientStatusBarCustomBarWidget(uint statusBarId, int widgetHash) : ClientStatusBarCustomWidget(statusBarId, widgetHash), IViewBarWidget
{
    public bool SetPercentage(float percentage) =>
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_widget_percentage(StatusBarId, WidgetHash, percentage);

    public bool SetSkinIndex(int skinIndex) =>
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_widget_skin_index(StatusBarId, WidgetHash, skinIndex);
}
