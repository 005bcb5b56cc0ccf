/*
 * Maps VwStockUrunLimitDetayWithKodsInfo: a limit row's master, stock and unit ids, optional min,
 * max and average multiplier, and the product and unit codes.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockUrunLimitDetayWithKodsInfo")]
    public class VwStockUrunLimitDetayWithKodsInfo : ModelBase
    {
        public long MasterId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public double? MinLimit { get; set; }
        public double? MaxLimit { get; set; }
        public double? OrtalamaCarpani { get; set; }

        public string UrunKod { get; set; }
        public string BirimKod { get; set; }
    }
}
