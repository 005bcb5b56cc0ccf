/*
 * Maps rows of VwStockYasUrunInfo; its columns and types match VwStockYasUrunAllInfo, and only the
 * source named in the Table attribute differs.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockYasUrunInfo")]
    public class VwStockYasUrunInfo : ModelBase
    {
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// All three ids are long?, so a row may lack any of them.
        /// </summary>
        public long? MarkaId { get; set; }
        public long? KisiId { get; set; }
        public long? StockId { get; set; }
        public bool YasakliMi { get; set; }
    }
}
