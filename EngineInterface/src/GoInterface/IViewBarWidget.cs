/*
 * Adds a fill percentage and a skin index to a widget.
 */
namespace EngineInterface.GoInterface
{
    public interface IViewBarWidget
        : IViewWidget
    {
        bool SetPercentage(float percentage);
        
        bool SetSkinIndex(int skinIndex);
    }
}
