/*
 * Links one account, CariId, to a withholding entry. TevkifatId is the stored key, and the
 * Tevkifat navigation resolves it to the StockTevkifat row.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTevkifatCari")]
public class StockTevkifatCari : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long TevkifatId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long CariId { get; set; }

    [ForeignKey("TevkifatId")]
    public StockTevkifat? Tevkifat { get; set; }
}
