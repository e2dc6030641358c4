/*
 * Adds setting text, as a UTF8String, to a widget.
 */
using EngineCommon;

namespace EngineInterface.GoInterface
{
    public interface IViewTextWidget
        : IViewWidget
    {
        bool SetText(UTF8String text);
    }
}
