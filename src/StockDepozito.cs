/*
 * Rows of TblStockDepozito tying a MasterId to a StockId and BirimId with a whole-number Miktar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepozito")]
public class StockDepozito : ModelBase
{

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long MasterId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long StockId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long BirimId { get; set; }

    /// <summary>
    /// Miktar is an int, so Required cannot reject 0 and no attribute here blocks a negative value.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public int Miktar { get; set; }
}
