/*
 * Defines the read side of an engine actor: properties looked up by a long hash as typed values,
 * nullable doubles or bulk snapshots, plus cooldown queries, ids, validity and a change of owner.
 */
namespace EngineInterface.GoInterface;

using EngineInterface.BaseType;
using System;
using System.Collections.Generic;
public interface ICoreActor
{

    const int CoreActorTypeHash = -1;
    /// <summary>
    /// Reads the int property stored under hash -1 and casts it to the enum; a missing property
    /// gives default 0, which becomes the enum's zero value.
    /// </summary>
    CoreActorType CoreActorType => (CoreActorType)GetPropertyWithHash<int>(CoreActorTypeHash);

    /// <returns>default(T) if does not exist or invalid.</returns>
    T GetPropertyWithHash<T>(long propertyHash);

    double? GetPropertyWithHash(long propertyHash);

    PropertyHashKeyValue[] GetPropertiesWithHash(bool modifiedOnly = true);

    IEnumerable<PropertyHashKeyValueBytes> GetBytesPropertiesWithHash(bool modifiedOnly = true);
    TimeSpan? GetCooldownWithHash(long propertyHash);
    TimeSpan? GetCooldownMaxWithHash(long propertyHash);
    byte[]? GetCooldownDataWithHash(long propertyHash);
    int ActorId { get; }
    int PlayerId { get; }
    bool IsValid { get; }
    bool ChangeOwner(int newPlayerId);



}
