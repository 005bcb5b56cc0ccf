/*
 * Describes a stock transfer header on top of TransactionMasterBase. It holds the transfer number,
 * trip and channel ids, and the source depot, target depot and target branch. It also holds the
 * vehicle, up to two drivers by name and id number, and a carrier with its address and tax number
 * fields. Links to a request, an earlier master and instruction details sit alongside these. The
 * final region holds values not stored with the row: display texts and the driver and line lists.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTransfer")]

public class StockTransfer : TransactionMasterBase
{
    /// <summary>
    /// TransferNo is the only required field declared here. A null or empty value fails validation,
    /// and more than 50 characters fails with the length message, where {0} is the field name and
    /// {1} is 50.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TransferNo { get; set; }
    public long SeferId { get; set; }
    /// <summary>
    /// SevkMi, SevkKabul and MusteriSevkiyat start out false on a new instance.
    /// </summary>
    public bool SevkMi { get; set; } = false;
    public bool SevkKabul { get; set; } = false;
    public long? HarTip { get; set; }
    public long? KanalId { get; set; }
    public long? YazdirmaSayi { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? EvrakNo { get; set; }
    public long? AracId { get; set; }
    public long? SoforId { get; set; }
    public long? TalepId { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? Arac { get; set; }
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? SoforBir { get; set; }
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? SoforIki { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? SoforBirTC { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? SoforIkiTC { get; set; }
    /// <summary>
    /// The carrier name and address fields allow up to 4000 characters, while the driver fields
    /// above stop at 250 or 50.
    /// </summary>
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TasiyiciFirma { get; set; }
    public bool? BaskaArac { get; set; }
    public long? TasiyiciId { get; set; }
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TASIYICIIL { get; set; }
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TASIYICIILCE { get; set; }
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TASIYICIPOSTAKODU { get; set; }
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TASIYICIULKE { get; set; }
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TASIYICIVKN { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? YuklemeEmriNo { get; set; }
    public long? PrevMasterId { get; set; }
    /// <summary>
    /// DefaultValue is only metadata and does not set the property. A new instance therefore holds
    /// null here, not false, and the same is true for Depozito.
    /// </summary>
    [DefaultValue(false)]
    public bool? EIrsaliyeOlusmasin { get; set; }
    [DefaultValue(false)]
    public bool? Depozito { get; set; }
    public long? PrevDatId { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TalimatNo { get; set; }
    public DateTime? TalimatTarihi { get; set; }
    public long? SicilId { get; set; }
    public bool ErpGonderme { get; set; }
    public long? GirisDepoId { get; set; }
    public long? CikisDepoId { get; set; }
    public long? HedefSubeId { get; set; }
    public bool MusteriSevkiyat { get; set; } = false;

    #region notmapped

    [NotMapped]
    public string? CariKodUnvan { get; set; }
    [NotMapped]
    public string? TasiyiciKodUnvan { get; set; }
    /// <summary>
    /// The driver list and the line list name different key properties, MasterId and
    /// StockTransferId. Both are NotMapped, so neither is read or written with this row.
    /// </summary>
    [NotMapped]
    [ForeignKey("MasterId")]
    public List<StockTransferSofor>? StockTransferMasterSofor { get; set; }

    [NotMapped]
    [ForeignKey("StockTransferId")]
    public List<StockTransferDetay>? stockTransferDetays { get; set; }
    #endregion

}
