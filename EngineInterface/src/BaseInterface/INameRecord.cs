/*
 * Read-only name entry with its description, returned by claimed-name queries.
 */
using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    public interface INameRecord
    {
        string Name { get; }
        string Description { get; }
    }
}
