/*
 * Ties a required person id, KisiId, to an optional brand id and an optional stock item id in the
 * TblStockYasakliUrun table.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockYasakliUrun")]

public class StockYasakliUrun : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long KisiId { get; set; }
    public long? MarkaId { get; set; }
    public long? StockId { get; set; }
}
