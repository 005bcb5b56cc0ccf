/*
 * Extends a transfer line from TransactionDetailBase with optional links to a loading order, its
 * detail row and a request line, plus the nullable quantity ZayiiIadeKarsilananMiktar.
 */
namespace GalbeLor.Stock.Model;

using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTransferDetay")]

public class StockTransferDetay : TransactionDetailBase
{
    public long? YuklemeEmriId { get; set; }
    public long? TalepDetayId { get; set; }
    public double? ZayiiIadeKarsilananMiktar { get; set; }
    public long? YuklemeEmriDetayId { get; set; }
}
