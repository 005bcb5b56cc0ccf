/*
 * Rows of TblStockDil holding an Adi and a KisaAdi for a StockId and DilId pair. StockId and DilId
 * form the unique "Stok Koduna Dil" IndexKey at Orders 0 and 1. Because the key spans both
 * columns, one StockId may appear in several rows as long as their DilId values differ.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDil")]
public class StockDil : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Stok Koduna Dil", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public long StockId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [IndexKey(IndexName = "Stok Koduna Dil", Order = 1, IsUnique = true, IsletmeKontrol = true)]
    public long DilId { get; set; }

    /// <summary>
    /// Both texts are required and capped at 250 characters; KisaAdi gets no tighter limit than
    /// Adi.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string Adi { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string KisaAdi { get; set; }
}
