/*
 * Adds setting the shown image, by UTF8String, to a widget.
 */
using EngineCommon;

namespace EngineInterface.GoInterface
{
    public interface IViewImageWidget
        : IViewWidget
    {
        bool SetImage(UTF8String image);
    }
}
