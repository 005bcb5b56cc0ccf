/*
 * Maps rows of VwStockSayimBakiye: a required MasterId, nullable stock and unit ids with their
 * codes, and three double amounts.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockSayimBakiye")]
    public class VwStockSayimBakiye : ModelBase
    {
        /// <summary>
        /// MasterId is a plain long, while StockId and BirimId are nullable.
        /// </summary>
        public long MasterId { get; set; }
        public long? StockId { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public long? BirimId { get; set; }
        public string BirimKod { get; set; }
        public double SayimMiktar { get; set; }
        public double BakiyeMiktar { get; set; }
        /// <summary>
        /// Fark is read as a column; nothing here works it out from SayimMiktar and BakiyeMiktar,
        /// so its value comes from the view.
        /// </summary>
        public double Fark { get; set; }
    }
}
