/*
 * Base widget view with a validity flag, plus visibility and color setters that return bool.
 */
using System.Drawing;

namespace EngineInterface.GoInterface
{
    public interface IViewWidget
    {
        bool IsValid
        {
            get;
        }

        bool SetVisible(bool visible);

        bool SetColor(Color color);
    }
}
