/*
 * Widget container with a link hash and events for initialization and destruction.
 */
namespace EngineInterface.GoInterface
{
    public interface IViewStatusBar : IViewWidgetContainer
    {
        int LinkHash
        {
            get;
        }
        
        event System.Action OnInitialized;
        
        event System.Action OnDestroyed;
    }
}
