/*
 * Wraps one host actor id and forwards each query or change to the BELRAVELImportActor host
 * imports, turning raw host results into the ICoreActor shapes. Validity is not checked on each
 * call; callers consult IsValid, which reads a static set shared by every instance. Each cooldown
 * getter makes its own host call, so reading the current and maximum values takes two separate
 * lookups.
 */
using System.Buffers;
using HostInterfaceDefinition.IGameCoreActor;
using ClientCaller;
using EngineInterface.BaseType;
using EngineInterface.GoInterface;

namespace HostInterfaceDefinition.Service;

public class ClientCoreActor : ICoreActor
{
    #region Constants

    private const int sizeOfNumberProperty = sizeof(long);

    #endregion

    #region Fields

    /// <summary>
    /// Shared by all instances; IsValid is true only while this set contains the actor's id.
    /// </summary>
    internal static readonly HashSet<int> validActorIds = [];

    #endregion

    #region Constructors

    internal ClientCoreActor(int id)
    {
        ActorId = id;
    }

    #endregion

    #region Properties

    public int ActorId { get; }

    public int PlayerId => BELRAVELImportActor.unit_get_owner(ActorId);

    /// <summary>
    /// The cached ActorId might not be the latest valid value.
    /// Host can add or remove or clear actors at any time.
    /// Before using the ActorId, it is recommended to check whether this actor is valid.
    /// </summary>
    public bool IsValid => validActorIds.Contains(ActorId);

    #endregion

    #region ICoreActor Methods

    public bool ChangeOwner(int PlayerId)
    {
        return BELRAVELImportActor.actor_set_owner(ActorId, PlayerId);
    }

    public unsafe PropertyHashKeyValue[] GetPropertiesWithHash(bool modifiedOnly = true)
    {
        ReadOnlySpan<AttributeKeyValuePairNumber> span = BELRAVELImportActor.unit_get_all_attributes_number(ActorId, modifiedOnly);
        // Pins the host span and reinterprets its memory as PropertyHashKeyValue, which depends on
        // the two structs having the same layout; ToArray copies the data before the pin is
        // released.
        fixed (void* pointer = &span.GetPinnableReference())
        {
            return new ReadOnlySpan<PropertyHashKeyValue>(pointer, span.Length).ToArray();
        }
    }

    /// <summary>
    /// Because this is an iterator, the host call runs on first enumeration, not when the method is
    /// called.
    /// </summary>
    public IEnumerable<PropertyHashKeyValueBytes> GetBytesPropertiesWithHash(bool modifiedOnly = true)
    {
        var values = BELRAVELImportActor.unit_get_all_attributes_string(ActorId, modifiedOnly);
        // A null host result yields an empty sequence instead of throwing.
        if (values == null) yield break;
        foreach (var value in values)
        {
            var pair = new PropertyHashKeyValueBytes
            {
                Key = value.key,
                Value = value.value,
            };
            yield return pair;
        }
    }

    public TimeSpan? GetCooldownWithHash(long propertyHash)
    {
        var pRes = BELRAVELImportActor.unit_get_cool_down(ActorId, propertyHash);
        if (pRes is null)
            return null;
        // The host value is read as milliseconds, so a cur_cd_ of 1500 gives 1.5 seconds.
        return TimeSpan.FromMilliseconds(pRes.cur_cd_);
    }

    public byte[]? GetCooldownDataWithHash(long propertyHash)
    {
        var pRes = BELRAVELImportActor.unit_get_cool_down(ActorId, propertyHash);
        if (pRes is null)
            return null;
        return pRes.extra_.Bytes;
    }

    public TimeSpan? GetCooldownMaxWithHash(long propertyHash)
    {
        var pRes = BELRAVELImportActor.unit_get_cool_down(ActorId, propertyHash);
        if (pRes is null)
            return null;
        return TimeSpan.FromMilliseconds(pRes.total_cd_);
    }

    public double? GetPropertyWithHash(long propertyHash)
    {
        var (foundNumber, attrValue) = BELRAVELImportActor.unit_try_get_attribute_number(ActorId, propertyHash);
        // Returns null rather than 0, so a missing property stays distinct from a zero value.
        if (!foundNumber)
        {
            return null;
        }

        return attrValue;
    }

    #endregion
}
