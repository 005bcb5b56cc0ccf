/*
 * Rows of TblStockFireOrani holding a FireOrani and a Fiyat for one StockId, bounded by MinDeger
 * and MaxDeger.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockFireOrani")]
public class StockFireOrani : ModelBase
{
    /// <summary>
    /// No attribute compares MinDeger with MaxDeger. Being non-nullable doubles, all four numeric
    /// fields pass Required even when they are 0.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double MinDeger { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double MaxDeger { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double FireOrani { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public double Fiyat { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public long StockId { get; set; }

    /// <summary>
    /// Nullable flag; null is distinct from false.
    /// </summary>
    public bool? ElemeMi { get; set; }
}
