/*
 * Holds a Miktar balance for each HucreId, StockId and BirimId combination in TblStockHucreBakiye,
 * with no validation attributes.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockHucreBakiye")]
    public class StockHucreBakiye : ModelBase
    {
        public long HucreId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public double Miktar { get; set; }
    }
}
