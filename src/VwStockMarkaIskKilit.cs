using System;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// Row type for the view VwStockMarkaIskKilit. It holds one lock flag for each of six discount
    /// slots, per brand or stock.
    /// </summary>
    [Table("VwStockMarkaIskKilit")]
    public class VwStockMarkaIskKilit : ModelBase
    {
        /// <summary>
        /// MarkaId and StockId are both nullable, so a row may apply to a brand, to a single stock,
        /// or to both.
        /// </summary>
        public long? MarkaId { get; set; }
        public string MarkaKod { get; set; }
        public string MarkaAdi { get; set; }
        public long? StockId { get; set; }
        public bool Isk1 { get; set; }
        public bool Isk2 { get; set; }
        public bool Isk3 { get; set; }
        public bool Isk4 { get; set; }
        public bool Isk5 { get; set; }
        public bool Isk6 { get; set; }
        public DateTime? Tarih { get; set; }
    }
}
