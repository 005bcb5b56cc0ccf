/*
 * Maps one row of the database object named in the Table attribute, and every property is
 * nullable, so any column may be NULL.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockCarsafDetay")]
public class VwStockCarsafDetay:ModelBase
{
    public long? MasterId { get; set; }

    public long? SayimId { get; set; }

    public long? DatId { get; set; }

    public long? EksikDatId { get; set; }

    public long? ArtiDatId { get; set; }

    public long? YuklemeEmriId { get; set; }

    /// <summary>
    /// CarsafNo and YuklemeEmriNo appear here as in VwStockCarsaf, so a detail row carries those
    /// values itself rather than through a reference to a header object.
    /// </summary>
    public string? CarsafNo { get; set; }

    public string? Aciklama { get; set; }

    public string? YuklemeEmriNo { get; set; }

    public string? SevkNo { get; set; }

    public string? IslemNo { get; set; }

    public string? TransferNo { get; set; }

    public string? EksikTransferNo { get; set; }

    public string? ArtiTransferNo { get; set; }
}
