/*
 * Holds widgets keyed by integer hash. Callers walk the hashes by index up to WidgetCount, then
 * fetch each widget as a general view or as a text, image or bar view.
 */
namespace EngineInterface.GoInterface
{
    public interface IViewWidgetContainer
    {
        bool IsValid { get; }

        int WidgetCount { get; }

        int GetWidgetHashByIndex(int index);

        bool HasWidget(int widgetHash);

        IViewWidget GetWidget(int widgetHash);
        
        IViewTextWidget GetTextWidget(int widgetHash);
        
        IViewImageWidget GetImageWidget(int widgetHash);
        
        IViewBarWidget GetBarWidget(int widgetHash);
    }
}
