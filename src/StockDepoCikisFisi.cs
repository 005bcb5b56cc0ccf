/*
 * A TransactionMasterBase record stored in TblStockDepoCikisFisi. It holds FisNo, a print count,
 * optional source operation ids, GirisDepoId and CikisDepoId, and the Arac, Sofor and Tasiyici
 * text fields. Most text fields are optional and length-checked only, so null passes while
 * over-long text fails. Lines of type StockDepoCikisFisiDetay hang off stockDepoCikisFisiDetays.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoCikisFisi")]
public class StockDepoCikisFisi : TransactionMasterBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string FisNo { get; set; }

    /// <summary>
    /// LojistikMi and YazdirmaSayi are value types, so Required never fails on them; an unset print
    /// count stays 0.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool LojistikMi { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public int YazdirmaSayi { get; set; }

    public long? GelenIslemTipiId { get; set; }

    public long? GelenIslemId { get; set; }

    public long? GirisDepoId
    {
        get; set;
    }

    public long? CikisDepoId
    {
        get; set;
    }

    public bool SevkMi
    {
        get; set;
    }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string Arac { get; set; }

    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string SoforBir { get; set; }

    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string SoforIki { get; set; }

    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string SoforBirTC { get; set; }

    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string SoforIkiTC { get; set; }

    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TasiyiciFirma { get; set; }

    /// <summary>
    /// Nullable flag, where null is a third state apart from true and false.
    /// </summary>
    public bool? BaskaArac { get; set; }
    public long? TasiyiciId { get; set; }

    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TASIYICIIL { get; set; }

    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TASIYICIILCE { get; set; }

    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TASIYICIPOSTAKODU { get; set; }

    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TASIYICIULKE { get; set; }

    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TASIYICIVKN { get; set; }

    /// <summary>
    /// DefaultValue is metadata only and there is no initializer, so Depozito starts as null, not
    /// false.
    /// </summary>
    [DefaultValue(false)]
    public bool? Depozito { get; set; }

    public long? HedefSubeId { get; set; }

    /// <summary>
    /// These two flags start as false through their initializers.
    /// </summary>
    public bool SevkKabul { get; set; } = false;

    public bool MusteriSevkiyat { get; set; } = false;

    /// <summary>
    /// NotMapped keeps both texts out of the table, so they are empty after each load until code
    /// fills them.
    /// </summary>
    [NotMapped]
    public string CariKodUnvan { get; set; }

    [NotMapped]
    public string TasiyiciKodUnvan { get; set; }

    public long? AracId { get; set; }
    public long? SoforId { get; set; }
    /// <summary>
    /// These strings carry no StringLength attribute, so validation applies no length limit.
    /// </summary>
    public string? Raf { get; set; }
    public string? Zimmet { get; set; }
    public string? TeslimAlan { get; set; }
    public string? GeriTeslimAlinma { get; set; }
    public string? Plaka { get; set; }
    public string? SaseNo { get; set; }

    /// <summary>
    /// NotMapped takes this list out of the mapping, so EF neither loads nor saves the lines
    /// through it. The ForeignKey only names MasterId as their link back to the header.
    /// </summary>
    [NotMapped]
    [ForeignKey("MasterId")]
    public List<StockDepoCikisFisiDetay> stockDepoCikisFisiDetays { get; set; }
}
