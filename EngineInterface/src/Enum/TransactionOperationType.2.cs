/*
 * Operation kinds for cloud data transactions, numbered consecutively from 0x00 to 0x11. They
 * cover blob, big integer, VarChar255, currency, list item, capped value, name and platform money
 * operations.
 */
namespace EngineInterface.Enum
{
    public enum TransactionOperationType
    {
        SetBlob = 0x00,
        DeleteBlob = 0x01,
        SetBigInt = 0x02,
        AddBigInt = 0x03,
        DeleteBigInt = 0x04,
        SetVarChar255 = 0x05,
        DeleteVarChar255 = 0x06,
        AddCurrency = 0x07,
        CostCurrency = 0x08,
        AddListItem = 0x09,
        UpdateListItem = 0x0A,
        DeleteListItem = 0x0B,
        MoveListItem = 0x0C,
        ModifyCapped = 0x0D,   // 修改当前值并保持当前上限不变。
        ResetCapped = 0x0E,   // 修改当前值，并可随之修改上限。
        ClaimNewName = 0x0F,
        DeleteName = 0x10,
        PlatformMoneyCost = 0x11,
    }
}
