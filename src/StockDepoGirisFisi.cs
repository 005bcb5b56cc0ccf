/*
 * A TransactionMasterBase record stored in TblStockDepoGirisFisi. It carries the same fields and
 * validation rules as StockDepoCikisFisi, in a different order, with lines of type
 * StockDepoGirisFisiDetay. Optional text fields are checked only for length, so null passes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoGirisFisi")]
public class StockDepoGirisFisi : TransactionMasterBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string FisNo { get; set; }

    /// <summary>
    /// These are value types, so Required always passes; YazdirmaSayi stays 0 until set.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool LojistikMi { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public int YazdirmaSayi { get; set; }

    /// <summary>
    /// Both source ids are nullable, so a record can be stored with no originating operation.
    /// </summary>
    public long? GelenIslemTipiId { get; set; }

    public long? GelenIslemId { get; set; }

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
    /// Nullable flag; null is distinct from false.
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
    /// DefaultValue does not assign anything and there is no initializer, so Depozito starts as
    /// null.
    /// </summary>
    [DefaultValue(false)]
    public bool? Depozito { get; set; }

    public long? HedefSubeId { get; set; }

    /// <summary>
    /// The initializers start both flags at false.
    /// </summary>
    public bool SevkKabul { get; set; } = false;

    public bool MusteriSevkiyat { get; set; } = false;

    /// <summary>
    /// NotMapped: these texts are never stored, so they are empty after a load until code fills
    /// them.
    /// </summary>
    [NotMapped]
    public string CariKodUnvan { get; set; }

    [NotMapped]
    public string TasiyiciKodUnvan { get; set; }

    public long? AracId { get; set; }
    public long? SoforId { get; set; }
    /// <summary>
    /// SevkMi is a plain bool starting at false; both depot ids are optional and unchecked.
    /// </summary>
    public bool SevkMi { get; set; }
    public long? GirisDepoId { get; set; }
    public long? CikisDepoId { get; set; }
    /// <summary>
    /// No StringLength here, so validation puts no length limit on these strings.
    /// </summary>
    public string? Raf { get; set; }
    public string? Zimmet { get; set; }
    public string? TeslimAlan { get; set; }
    public string? GeriTeslimAlinma { get; set; }
    public string? Plaka { get; set; }
    public string? SaseNo { get; set; }

    /// <summary>
    /// NotMapped excludes this list from the mapping, so the lines are not loaded or saved through
    /// it. MasterId is named as their link to this header.
    /// </summary>
    [NotMapped]
    [ForeignKey("MasterId")]
    public List<StockDepoGirisFisiDetay> stockDepoGirisFisiDetays { get; set; }
}
