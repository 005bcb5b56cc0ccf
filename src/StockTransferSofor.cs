/*
 * Maps a transfer driver row to its table on top of TransactionMasterSoforBase, adding only
 * SoforKodAdSoyad, a display text that is not stored.
 */
namespace GalbeLor.Stock.Model;

using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTransferSofor")]

public class StockTransferSofor : TransactionMasterSoforBase
{
    #region NotMapped
    [NotMapped]
    public string? SoforKodAdSoyad { get; set; }
    #endregion
}
