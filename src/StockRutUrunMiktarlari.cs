/*
 * Records a quantity, Miktar, of one stock item in one unit for one RutId over a start and end
 * date.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockRutUrunMiktarlari")]
public class StockRutUrunMiktarlari : ModelBase
{
    /// <summary>
    /// All five IndexKey attributes share the name StockRutUrun with Order 1 to 5. Together they
    /// declare one composite key marked unique: BaslangicTarihi, BitisTarihi, RutId, StockId and
    /// BirimId, in that order.
    /// </summary>
    [IndexKey(IndexName = "StockRutUrun", Order = 1, IsUnique = true, IsletmeKontrol = true)]
    public DateTime BaslangicTarihi { get; set; }
    [IndexKey(IndexName = "StockRutUrun", Order = 2, IsUnique = true, IsletmeKontrol = true)]
    public DateTime BitisTarihi { get; set; }
    [RequiredIf("RutId", 0, ErrorMessage = "Birim Alanı Boş Olamaz!"), IndexKey(IndexName = "StockRutUrun", Order = 3, IsUnique = true, IsletmeKontrol = true)]
    public long RutId { get; set; }
    [RequiredIf("StockId", 0, ErrorMessage = "Birim Alanı Boş Olamaz!"), IndexKey(IndexName = "StockRutUrun", Order = 4, IsUnique = true, IsletmeKontrol = true)]
    public long StockId { get; set; }//Stok
    [RequiredIf("BirimId", 0, ErrorMessage = "Birim Alanı Boş Olamaz!"), IndexKey(IndexName = "StockRutUrun", Order = 5, IsUnique = true, IsletmeKontrol = true)]
    public long BirimId { get; set; }//Birim
    public double Miktar { get; set; }
}
