/*
 * Wraps an actor id and answers every query by calling the BELRAVELImportActor host functions with
 * that id on each access, keeping no attribute values of its own. Numeric attributes come back
 * either as a whole array copied from native memory or one at a time as a nullable double or a
 * converted type, string attributes are yielded lazily, and cooldowns are read in milliseconds and
 * turned into TimeSpan values. Validity is checked against the shared static validActorIds set,
 * not the host.
 */
using System;
using System.Collections.Generic;
using EngineInterface.BaseType;
using EngineInterface.GoInterface;

namespace HostInterfaceDefinition.Service;

/// <summary>
/// 客户端 actor 实例。
/// </summary>
public class ClientCoreActor : ICoreActor
{
    private const int sizeOfNumberProperty = 8;

    internal ClientCoreActor(int id)
    {
        ActorId = id;
    }

    /// <summary>
    /// Actor Id.
    /// </summary>
    public int ActorId { get; }

    /// <summary>
    /// 玩家 Id。
    /// </summary>
    public int PlayerId => ClientCaller.BELRAVELImportActor.unit_get_owner(ActorId);

    /// <summary>
    /// 当前actor是否是有效的actor。
    /// </summary>
    public unsafe bool IsValid => validActorIds.Contains(ActorId);

    /// <summary>
    /// 修改单位的控制权。
    /// </summary>
    public bool ChangeOwner(int newPlayerId)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_owner(ActorId, newPlayerId);
    }

    /// <summary>
    /// 得到这个actor的所有已修改数值型属性列表
    /// </summary>
    public unsafe PropertyHashKeyValue[] GetPropertiesWithHash(bool modifiedOnly = true)
    {
        var nativeData =
            ClientCaller.BELRAVELImportActor.unit_get_all_attributes_number(ActorId, modifiedOnly);
        // The pinned native array is reinterpreted element by element as PropertyHashKeyValue, so
        // the two struct types must share size and layout; ToArray copies the data before the pin
        // is released.
        fixed (ClientCaller.AttributeKeyValuePairNumber* ptr = nativeData)
        {
            var span = new ReadOnlySpan<PropertyHashKeyValue>(ptr, nativeData.Length);
            return span.ToArray();
        }
    }

    /// <summary>
    /// 得到这个actor的所有已修改字符串型的属性列表
    /// </summary>
    public IEnumerable<PropertyHashKeyValueBytes> GetBytesPropertiesWithHash(bool modifiedOnly = true)
    {
        // The host call runs on the first enumeration, not when this method is called, and runs
        // again on every new enumeration.
        var data = ClientCaller.BELRAVELImportActor.unit_get_all_attributes_string(ActorId, modifiedOnly);
        if (data == null)
        {
            yield break;
        }
        foreach (var kv in data)
        {
            yield return new PropertyHashKeyValueBytes()
            {
                Key = kv.key,
                Value = kv.value,
            };
        }
    }

    public TimeSpan? GetCooldownWithHash(long propertyHash)
    {
        // Each cooldown getter makes its own host call; a null result means the property has no
        // cooldown. A cur_cd_ of 1500 becomes 1.5 seconds.
        var result = ClientCaller.BELRAVELImportActor.unit_get_cool_down(ActorId, propertyHash);
        if (result != null)
        {
            return TimeSpan.FromMilliseconds(result.cur_cd_);
        }
        return null;
    }

    public byte[]? GetCooldownDataWithHash(long propertyHash)
    {
        var result = ClientCaller.BELRAVELImportActor.unit_get_cool_down(ActorId, propertyHash);
        if (result != null)
        {
            return result.extra_.Bytes;
        }
        return null;
    }

    public TimeSpan? GetCooldownMaxWithHash(long propertyHash)
    {
        var result = ClientCaller.BELRAVELImportActor.unit_get_cool_down(ActorId, propertyHash);
        if (result != null)
        {
            return TimeSpan.FromMilliseconds(result.total_cd_);
        }
        return null;
    }

    /// <summary>
    /// 获得通过hash值取得的属性
    /// </summary>
    public double? GetPropertyWithHash(long propertyHash)
    {
        var (success, value) = ClientCaller.BELRAVELImportActor.unit_try_get_attribute_number(ActorId, propertyHash);
        // The try-style host call separates a missing attribute, returned as null, from a stored
        // value of zero.
        return success ? value : null;
    }

    /// <summary>
    /// Reads the numeric attribute and converts it to T (e.g. int for the core actor type).
    /// </summary>
    public T GetPropertyWithHash<T>(long propertyHash)
    {
        var value = ClientCaller.BELRAVELImportActor.unit_get_attribute_number(ActorId, propertyHash);
        // Convert.ChangeType rounds rather than truncates when converting to an integer type, so
        // 2.7 becomes 3, and it throws if T is not convertible from double.
        return (T)Convert.ChangeType(value, typeof(T));
    }

    /// <summary>
    /// Shared by all instances; IsValid reads it, and only code in this assembly can change it.
    /// </summary>
    internal static readonly HashSet<int> validActorIds = [
    ];

}
