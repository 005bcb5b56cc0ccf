/*
 * Maps one row of the database object named in the Table attribute, pairing a StockId and DepoId
 * with a double Bakiye and its BirimId, BirimKod and BirimAciklama.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel;

using Telvenor.Model.General;

[Table("VwStockBakiyeInfo")]
public class VwStockBakiyeInfo : ModelBase
{
    public long StockId { get; set; }

    public string StokKodu { get; set; }


    public string StokAdi { get; set; }

    public string StokKisaAdi { get; set; }

    public long DepoId { get; set; }

    public string DepoKodu { get; set; }

    public string DepoAdi { get; set; }

    public double Bakiye { get; set; }

    public string BirimKod { get; set; }

    public string BirimAciklama { get; set; }

    public long BirimId { get; set; }


    /// <summary>
    /// Bakiye2 and Bakiye3 are nullable and line up with BirimKod2 and BirimKod3 below, so a NULL
    /// leaves them null rather than zero.
    /// </summary>
    public double? Bakiye2 { get; set; }

    public double? Bakiye3 { get; set; }

    public string? BirimKod2 { get; set; }

    public string? BirimKod3 { get; set; }
}
