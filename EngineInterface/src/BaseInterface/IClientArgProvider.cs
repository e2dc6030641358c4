/*
 * Contract for checking whether a named client argument exists and reading it.
 */
namespace EngineInterface.BaseInterface
{
    public interface IClientArgProvider
    {
        bool HasArg(string name);
        string GetArg(string name);
    }
}
