/*
 * One line of a stock request. It holds the item, the unit, the receiving depot and the requested
 * quantity TMiktar, with an optional issuing depot, a second quantity KMiktar and a nullable
 * cancel flag.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTalepDetay")]
public class StockTalepDetay : ModelBase
{
    /// <summary>
    /// MasterId is the stored link to the header, since StockTalep.detays is not mapped.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long MasterId { get; set; }
    public long? DetayId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long StockId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long BirimId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long GirisDepoId { get; set; }
    public long? CikisDepoId { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double TMiktar { get; set; }
    public double KMiktar { get; set; }
    public bool? Iptal { get; set; }
}
