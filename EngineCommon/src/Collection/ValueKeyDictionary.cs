using System.Collections.Generic;

namespace EngineCommon.Collection;

/// <summary>
/// A dictionary whose keys are value types.
/// </summary>
public class ValueKeyDictionary<TKey, TValue> : Dictionary<TKey, TValue> where TKey : struct
{
}
