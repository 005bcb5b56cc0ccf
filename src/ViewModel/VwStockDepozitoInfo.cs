/*
 * Maps each row of the VwStockDepozitoInfo view to a plain property bag. A row holds master, stock
 * and unit ids, a quantity, and the stock and unit texts shown beside them.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockDepozitoInfo")]
    public class VwStockDepozitoInfo : ModelBase
    {
        public long MasterId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        /// <summary>
        /// Miktar is an int, so this shape can only carry whole-number quantities.
        /// </summary>
        public int Miktar{ get; set; }
        public string StockKod { get; set; }
        public string StockAd{ get; set; }
        public string StockKodAd { get; set; }
        public string BirimAciklama { get; set; }
    }
}
