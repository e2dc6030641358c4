/*
 * Read-only name and description, used as the element type of claimed-name query results.
 */
namespace EngineInterface.BaseInterface
{
    public interface INameRecord
    {
        string Name { get; }
        string Description { get; }
    }
}
