/*
 * Rows of TblStockFavori pairing a StockId and a KullaniciId with a FavoriMi flag; no validation
 * attributes or IndexKey are declared.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockFavori")]
public class StockFavori : ModelBase
{
    public long StockId { get; set; }
    public long KullaniciId { get; set; }
    public bool FavoriMi { get; set; }
}
