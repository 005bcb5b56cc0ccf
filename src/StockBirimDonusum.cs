/*
 * Rows of TblStockBirimDonusum, each holding a Deger for a StockId and two StockBirim ids.
 * StockId, BirimId and DonusumBirimId share the unique "Birim Dönüşüm" IndexKey at Orders 0, 1 and
 * 2. Each of the two ids backs its own StockBirim navigation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockBirimDonusum")]
public class StockBirimDonusum : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Birim Dönüşüm", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public long StockId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Birim Dönüşüm", Order = 1, IsUnique = true, IsletmeKontrol = true)]
    public long BirimId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Birim Dönüşüm", Order = 2, IsUnique = true, IsletmeKontrol = true)]
    public long DonusumBirimId { get; set; }

    /// <summary>
    /// Required cannot reject a non-nullable double, so a Deger of 0 passes validation.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double Deger { get; set; }

    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string ERPKodu { get; set; }

    [ForeignKey("BirimId")]
    public virtual StockBirim StockBirim { get; set; }

    /// <summary>
    /// This is a second navigation to the same StockBirim type, bound to DonusumBirimId instead of
    /// BirimId.
    /// </summary>
    [ForeignKey("DonusumBirimId")]
    public virtual StockBirim StockBirim2 { get; set; }
}
