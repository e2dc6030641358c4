/*
 * Pairs a 64-bit key with a double value as a plain mutable struct.
 */
namespace EngineInterface.BaseType
{
	public struct PropertyHashKeyValue
	{
		public Int64 Key;
		public Double Value;
	}
}
