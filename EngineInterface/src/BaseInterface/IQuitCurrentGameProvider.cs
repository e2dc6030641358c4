/*
 * Asks to quit the current game, reporting success as a bool.
 */
namespace EngineInterface.BaseInterface
{
    public interface IQuitCurrentGameProvider
    {
        bool QuitCurrentGame();
    }
}
