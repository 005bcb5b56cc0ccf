/*
 * Maps one row of the database object named in the Table attribute, pairing a DepoId, LokasyonId
 * and RafId with nullable name and code texts. The three ids are plain long and cannot be NULL.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockDepoRafLokasyon")]
public class VwStockDepoRafLokasyon:ModelBase
{
    public long DepoId { get; set; }

    public string? DepoAdi { get; set; }

    public string? DepoKodu { get; set; }

    public long LokasyonId { get; set; }
    
    public string? LokasyonAdi { get; set; }

    public string? LokasyonKodu { get; set; }

    public long RafId { get; set; }

    public string? RafAdi { get; set; }

    public string? RafKodu { get; set; }
}
