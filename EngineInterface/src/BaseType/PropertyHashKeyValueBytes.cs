/*
 * Pairs a 64-bit key with a UTF8String value as a plain mutable struct.
 */
using EngineCommon;

namespace EngineInterface.BaseType
{
	public struct PropertyHashKeyValueBytes
	{
        public Int64 Key;
		public UTF8String Value;
	}
}
