/*
 * Defines two mapped entities. The TblStockBilesenTanim header names an UstStockId with its
 * quantity. Each TblStockBilesenTanimDetay row names a StockId, a quantity and a BirimId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Stock.Model;
[Table("TblStockBilesenTanim")]
public class StockBilesenTanim : ModelBase
{
    public long UstStockId { get; set; }

    public double UstStockMiktar { get; set; }

    public bool EtDonusum { get; set; }

    public bool RandimanliMi { get; set; }

    public string? Aciklama { get; set; }
}

[Table("TblStockBilesenTanimDetay")]
public class StockBilesenTanimDetay : ModelBase
{
    /// <summary>
    /// BilesenId is a plain long with no ForeignKey attribute, so any link to a header row depends
    /// on the code that fills it.
    /// </summary>
    public long BilesenId { get; set; }

    public long StockId { get; set; }

    public double StockMiktar { get; set; }

    public long BirimId { get; set; }

    /// <summary>
    /// 1 Standart, 2 Randımanlı
    /// </summary>
    public int Tip { get; set; }
}
