/*
 * Rows of TblStockBirimTanimi, linking a StockId to a StockBirim through BirimId, with a Sira and
 * six numeric fields. StockId and BirimId form the unique "Birim" IndexKey at Orders 1 and 2. Sira
 * stays outside that key, so it plays no part in uniqueness.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockBirimTanimi")]
public class StockBirimTanimi : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Birim", Order = 1, IsUnique = true, IsletmeKontrol = true)]
    public long StockId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public int Sira { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Birim", Order = 2, IsUnique = true, IsletmeKontrol = true)]
    public long BirimId { get; set; }

    /// <summary>
    /// All six doubles are non-nullable, so Required never fails on them and an unset value simply
    /// stays 0.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double En { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double Boy { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double Yukseklik { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double BirimAgirlik { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double OzgulAgirlik { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double HacimFire { get; set; }

    /// <summary>
    /// Optional: null passes, and only text over 250 characters is rejected.
    /// </summary>
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string ERPKodu { get; set; }

    /// <summary>
    /// Binds this navigation to the BirimId column.
    /// </summary>
    [ForeignKey("BirimId")]
    public virtual StockBirim StockBirim { get; set; }
}
