/*
 * Rows of TblStockDepoTanimlari. A required Kod sits under the unique "Depo Kodu" IndexKey and Adi
 * is required. After those come many nullable ids, numbers and flags, a few plain bool flags, and
 * untracked text fields. Only Kod and Adi carry validation, so the other fields accept null or any
 * value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoTanimlari")]
public class StockDepoTanimlari : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "Depo Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string Kod { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string Adi { get; set; }

    public bool? Varsayilan { get; set; }

    public bool? IadeDepoMu { get; set; }

    public long? StockId { get; set; }

    public long? UstStockId { get; set; }

    public long? GrupStockId { get; set; }

    public double? Kapasite { get; set; }

    public double? DepoCevresi { get; set; }

    public long? DepoDurumId { get; set; }

    public bool? AntrepoMu { get; set; }

    public bool? AlimSatimDepo { get; set; }

    public long? DepoTuruId { get; set; }

    public bool? LisansliDepoMu { get; set; }

    /// <summary>
    /// LisansNo, DepoSubeNo, UstAdi, ErpKodu and Adres have no StringLength check, so validation
    /// puts no limit on their length.
    /// </summary>
    public string LisansNo { get; set; }

    public string DepoSubeNo { get; set; }
    public long? KullaniciId
    {
        get; set;
    }

    /// <summary>
    /// DefaultValue(0) is metadata only. The initializers start SeriNoTakibi and DepoTakibiYapilsin
    /// at false, and HasarliMi and CepDepoMu start false as plain bool defaults.
    /// </summary>
    [DefaultValue(0)]
    public bool SeriNoTakibi { get; set; } = false;

    [DefaultValue(0)]
    public bool DepoTakibiYapilsin { get; set; } = false;

    /// <summary>
    /// Enlem and Boylam are nullable and have no range check, so any double, or null, is accepted.
    /// </summary>
    public double? Enlem { get; set; }

    public double? Boylam
    {
        get; set;
    }

    public string UstAdi { get; set; }

    public bool? Acik { get; set; }

    public long? IsinId { get; set; }

    public long? IsinYil { get; set; }
    public bool SatistaKullan { get; set; }

    /// <summary>
    /// NotMapped list of ids kept in memory only; it is null until a caller assigns it.
    /// </summary>
    [NotMapped]
    public List<long> StokHareketeYazilacakEvrakTipleri { get; set; }
    public string ErpKodu { get; set; }

    [DefaultValue(0)]
    public bool HasarliMi { get; set; }

    [DefaultValue(0)]
    public bool CepDepoMu { get; set; }

    public string Adres { get; set; }
}
