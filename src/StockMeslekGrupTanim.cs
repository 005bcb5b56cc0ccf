/*
 * Mapped to TblStockMeslekGrupTanim, each row pairs one StockId with one MeslekGrupId, and nothing
 * in the class stops a pair from repeating.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model;

[Table("TblStockMeslekGrupTanim")]
public class StockMeslekGrupTanim : ModelBase
{

    public long StockId { get; set; }
    public long MeslekGrupId { get; set; }
}
