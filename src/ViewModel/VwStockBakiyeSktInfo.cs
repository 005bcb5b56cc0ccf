/*
 * Maps one row of the database object named in the Table attribute, joining a DepoId and StockId
 * with a Bakiye, a BirimId and a nullable Skt date.
 */
namespace GalbeLor.Stock.Model.ViewModel;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

using Telvenor.Model.General;

[Table("VwStockBakiyeSktInfo")]
public class VwStockBakiyeSktInfo : ModelBase
{
    public long DepoId { get; set; }

    public long StockId { get; set; }

    public double Bakiye { get; set; }

    public long BirimId { get; set; }

    public DateTime? Skt { get; set; }

    public string UrunKod { get; set; }

    public string UrunAd { get; set; }

    public string UrunKodAd { get; set; }

    public string DepoAd { get; set; }

    public string DepoKod { get; set; }

    public string DepoKodAd { get; set; }

    public bool DepoSeriNoTakibi { get; set; }

    public string Birim { get; set; }
    
    /// <summary>
    /// DefaultValue only records metadata for designers and serializers. The = false initializer is
    /// what sets the value, and false is already bool's default.
    /// </summary>
    [DefaultValue(false)]
    public bool UrunGiristeSktKullan { get; set; } = false;

    [DefaultValue(false)]
    public bool UrunCikistaSktKullan { get; set; } = false;

    public bool SktGirisDurum { get; set; }
}
