/*
 * Row shape for the VwCustomerYasUrunAllInfo relation: nullable MarkaId, CariId and StockId keys
 * with name text, plus the YasakliMi flag, which as a plain bool cannot be NULL.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwCustomerYasUrunAllInfo")]
    public class VwCustomerYasUrunAllInfo : ModelBase
    {
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; }
        public long? MarkaId { get; set; }
        public long? CariId { get; set; }
        public long? StockId { get; set; }
        public bool YasakliMi { get; set; }
    }
}
