/*
 * Flat read model bound to the named database object by its Table attribute, with no validation
 * attributes. The nullable types let ids, text and Isk values be null, while StockId, BrFiyat,
 * both DateTime fields, Varsayilan and Tip always hold a value, defaulting to zero, false or
 * DateTime.MinValue when unset.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace GalbeLor.Stock.Api.ViewModels;

[Table("VwStockCariBazliOzelFiyatInfo")]
public class GetPriceModel : ModelBase
{
    public long? FiyatId { get; set; }
    public long? CariId { get; set; }
    public long StockId { get; set; }
    public double BrFiyat { get; set; }
    public double? Isk1 { get; set; }
    public double? Isk2 { get; set; }
    public double? Isk3 { get; set; }
    public double? Isk4 { get; set; }
    public double? Isk5 { get; set; }
    public double? Isk6 { get; set; }
    public string? Kod { get; set; }
    public string? Ad { get; set; }
    public long? BirimId { get; set; }
    public DateTime Bastar { get; set; }
    public DateTime BitTar { get; set; }
    public bool Varsayilan { get; set; }
    public int Tip { get; set; }
}
