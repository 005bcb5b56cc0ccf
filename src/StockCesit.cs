/*
 * Rows of TblStockCesit: a required Kodu, Adi and StockId, plus three optional fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockCesit")]
public class StockCesit : ModelBase
{
    /// <summary>
    /// Required rejects null, empty or whitespace-only text, even though the type is declared
    /// nullable.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public string? Kodu { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public string? Adi { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long StockId { get; set; }

    public long? MenseiId { get; set; }

    public bool? Varsayilan { get; set; }

    public long? UstStockId { get; set; }
}
