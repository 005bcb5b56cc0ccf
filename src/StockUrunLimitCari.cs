/*
 * Assigns one account, CariId, to a limit set through MasterId. Both ids are required, and nothing
 * else is declared beyond what ModelBase brings.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockUrunLimitCari")]

public class StockUrunLimitCari : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long MasterId { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long CariId { get; set; }
}
