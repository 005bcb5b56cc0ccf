/*
 * Maps one header row of the database object named in the Table attribute and can also hold a list
 * of VwStockCarsafDetay rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockCarsaf")]
public class VwStockCarsaf:ModelBase
{
    public string? CarsafNo { get; set; }

    public long? AracId { get; set; }

    public long? SoforId { get; set; }

    public long? DepoId { get; set; }

    public long? YuklemeEmriId { get; set; }

    public string YuklemeEmriNo { get; set; }

    public string? Aciklama { get; set; }

    public string? Plaka { get; set; }

    public string? SoforAdSoyad { get; set; }

    public string? DepoKodu { get; set; }

    public string? DepoAdi { get; set; }

    public DateTime? Tarih { get; set; }
    
    /// <summary>
    /// NotMapped keeps the mapper from reading this list. With no initializer it stays null until
    /// code assigns it, so readers must check for null.
    /// </summary>
    [NotMapped]
    public List<VwStockCarsafDetay> StockCarsafDetays { get; set; }
}
