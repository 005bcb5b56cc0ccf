/*
 * Detail entity of TblStockSayimDetay, tied to its master record by MasterId.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockSayimDetay")]
public class StockSayimDetay : ModelBase
{
    public long MasterId { get; set; }
}
