using EngineCommon;

namespace ClientCaller
{
    /// <summary>
    /// A class, not a struct: the stack extensions push it with a null flag.
    /// </summary>
    internal class AttributeKeyValuePairString
    {
        public long key;
        public UTF8String value;
    }
}
