/*
 * Name-keyed client argument lookup, with a presence test and a string getter.
 */
namespace EngineInterface.BaseInterface
{
    public interface IClientArgProvider
    {
        bool HasArg(string name);

        string GetArg(string name);
    }
}
