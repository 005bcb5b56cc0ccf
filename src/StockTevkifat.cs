/*
 * Sets a withholding rate and a minimum amount for one stock item. The Stock navigation resolves
 * StockId, while Cariler holds account rows in memory only.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTevkifat")]
public class StockTevkifat : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long StockId { get; set; }
    public long? TevkifatModelId { get; set; }
    /// <summary>
    /// Range bounds are inclusive: 0, 0.18 and 1 pass, while 1.5 fails with the given message.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!"), Range(0, 1, ErrorMessage = "TevkifatOrani 0 ile 1 arasında olmalıdır.")]
    public double TevkifatOrani { get; set; }
    public double MinTutar { get; set; }

    [ForeignKey("StockId")]
    public StockMaster? Stock { get; set; }
    [NotMapped]
    public List<StockTevkifatCari>? Cariler { get; set; }
}
