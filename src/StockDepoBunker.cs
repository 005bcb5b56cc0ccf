/*
 * Rows of TblStockDepoBunker: a Kod under a unique IndexKey, plus a required Aciklama.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoBunker")]
public class StockDepoBunker : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "Turu Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string Kod { get; set; }

    /// <summary>
    /// Aciklama must be non-empty and may run to 4000 characters, far more than the 50 allowed for
    /// Kod.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string Aciklama { get; set; }
}
