/*
 * Sets limits for one stock item in one unit within the limit set named by MasterId.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockUrunLimitDetay")]

public class StockUrunLimitDetay : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long MasterId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long StockId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long BirimId { get; set; }

    /// <summary>
    /// All three values are nullable, so a line may carry only a minimum, only a maximum or only
    /// the multiplier, and any of them may be left null.
    /// </summary>
    public double? MinLimit { get; set; }
    public double? MaxLimit { get; set; }
    public double? OrtalamaCarpani { get; set; }
}
