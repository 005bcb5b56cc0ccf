/*
 * Defines a named product limit set. It has a code, a description and the flags SfaWebKullan,
 * SfaMobilKullan, B2bWebKullan, B2bMobilKullan and Genel; per-item limits and assigned accounts
 * live in the Detay and Cari rows.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockUrunLimit")]

public class StockUrunLimit : ModelBase
{
    /// <summary>
    /// Both texts are required and capped at 50 characters. Unlike most fields here, they use the
    /// default length message.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50)]
    public string? Kod { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50)]
    public string? Aciklama { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool SfaWebKullan { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool SfaMobilKullan { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool B2bWebKullan { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool B2bMobilKullan { get; set; }
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    public bool Genel { get; set; }
}
