/*
 * Rows of TblStockBirim, checked with DataAnnotations: a Kod under a unique IndexKey, two required
 * texts, and two settings fields. The four NotMapped numbers exist only in memory and never become
 * columns, so a value set on them is gone after the row is reloaded.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockBirim")]
public class StockBirim : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "BirimKodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string Kod { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string Aciklama { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string TPBirim { get; set; }

    /// <summary>
    /// DefaultValue is metadata only. The initializers are what start OndalikDegerMi at false and
    /// OndalikDeger at 0.
    /// </summary>
    [DefaultValue(false)]
    public bool OndalikDegerMi { get; set; } = false;

    [DefaultValue(0)]
    public int OndalikDeger { get; set; } = 0;

    [NotMapped]
    public double Bakiye { get; set; }
    [NotMapped]
    public double Deger { get; set; }

    [NotMapped]
    public long StockId { get; set; }

    [NotMapped]
    public long BirimId { get; set; }

    /// <summary>
    /// Optional: StringLength passes null and rejects only text longer than 250 characters.
    /// </summary>
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string ERPKodu { get; set; }
}
