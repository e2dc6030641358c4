/*
 * Reports whether a name is claimed; when IsClaimed is true, Record is declared non-null.
 */
using System.Diagnostics.CodeAnalysis;
using EngineInterface.BaseInterface;

namespace EngineInterface.BaseType;

public record NameClaimStatus
{
	[MemberNotNullWhen(true, nameof(Record))]
	public bool IsClaimed { get; init; }

	public INameRecord? Record { get; init; }
}
