/*
 * Stores SeviyeOran, SeviyeMiktar and MinMiktar as doubles for each StockId, BirimId and DepoId in
 * TblStockKritikSeviye, without validation attributes.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockKritikSeviye")]
    public class StockKritikSeviye : ModelBase
    {
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public long DepoId { get; set; }
        public double SeviyeOran { get; set; }
        public double SeviyeMiktar { get; set; }
        public double MinMiktar { get; set; }
    }
}
