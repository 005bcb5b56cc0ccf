/*
 * Rows of TblStockDerece: a Kod of up to 50 characters under the unique "Derece Kodu" IndexKey,
 * and an Aciklama of up to 250.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDerece")]
public class StockDerece : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "Derece Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string Kod { get; set; }

    /// <summary>
    /// Required rejects null, empty or whitespace-only text.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string Aciklama { get; set; }
}
