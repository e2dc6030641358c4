/*
 * Transaction operation kinds numbered 0 to 17 with no gaps. They are grouped by the data each one
 * acts on: blobs, big integers, 255-length strings, currency, list items, capped values, names and
 * platform money cost.
 */
namespace EngineInterface.Enum
{
    public enum TransactionOperationType : int
    {
        SetBlob = 0,
        DeleteBlob = 1,
        SetBigInt = 2,
        AddBigInt = 3,
        DeleteBigInt = 4,
        SetVarChar255 = 5,
        DeleteVarChar255 = 6,
        AddCurrency = 7,
        CostCurrency = 8,
        AddListItem = 9,
        UpdateListItem = 10,
        DeleteListItem = 11,
        MoveListItem = 12,
        ModifyCapped = 13,
        ResetCapped = 14,
        ClaimNewName = 15,
        DeleteName = 16,
        PlatformMoneyCost = 17,
    }
}
