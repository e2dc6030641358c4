/*
 * Holds widgets keyed by hash. Callers read hashes by index alongside WidgetCount and test them
 * with HasWidget. They then fetch either a general widget or a text, image or bar widget.
 */
namespace EngineInterface.GoInterface
{
    public interface IViewWidgetContainer
    {
        public bool IsValid { get; }

        public int WidgetCount { get; }

        public int GetWidgetHashByIndex(int index);

        public bool HasWidget(int widgetHash);

        public IViewWidget GetWidget(int widgetHash);

        public IViewTextWidget GetTextWidget(int widgetHash);

        public IViewImageWidget GetImageWidget(int widgetHash);

        public IViewBarWidget GetBarWidget(int widgetHash);
    }
}
