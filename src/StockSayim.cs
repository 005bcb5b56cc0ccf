/*
 * Describes one stock count on a date for a depot. It has optional links to a person, an operation
 * and its type, plus a description of up to 4000 characters.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using GalbeLor.Stock.Model.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockSayim")]
public class StockSayim : ModelBase
{
    public string? IslemNo { get; set; }
    public DateTime Tarih { get; set; }
    public long DepoId { get; set; }
    public long? KisiId { get; set; }
    public bool CarsafMi { get; set; }
    public int CarsafTipi { get; set; }
    [StringLength(4000)]
    public string? Aciklama { get; set; }
    public long YuklemeEmriId { get; set; }
    public long? IslemId { get; set; }
    public long? IslemTipiId { get; set; }

    /// <summary>
    /// NotMapped keeps the detail list out of this table, so count lines are neither loaded nor
    /// saved through this property.
    /// </summary>
    [NotMapped]
    [ForeignKey("MasterId")]
    public List<StockSayimDetay>? stockSayimDetays { get; set; }
}
