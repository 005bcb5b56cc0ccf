/*
 * Defines a stock type as a code with a required description of up to 250 characters.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTip")]
public class StockTip : ModelBase
{
    /// <summary>
    /// Kod is the only member of the index named Stok Tip Kod, which is declared unique with
    /// IsletmeKontrol set. It is also required and limited to 50 characters.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"), IndexKey(IndexName = "Stok Tip Kod", Order = 0, IsUnique = true,IsletmeKontrol =true)]
    public string? Kod { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? Aciklama { get; set; }
}
