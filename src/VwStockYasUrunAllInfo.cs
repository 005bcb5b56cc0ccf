/*
 * Maps rows of VwStockYasUrunAllInfo: names and a description, nullable MarkaId, KisiId and
 * StockId, and a bool YasakliMi.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockYasUrunAllInfo")]
    public class VwStockYasUrunAllInfo : ModelBase
    {
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; }
        public long? MarkaId { get; set; }
        public long? KisiId { get; set; }
        public long? StockId { get; set; }
        /// <summary>
        /// Plain bool, so a row reads either true or false, never null.
        /// </summary>
        public bool YasakliMi { get; set; }
    }
}
