/*
 * Class mapped to VwCustomerYasUrunInfo, pairing optional CariId, MarkaId and StockId values with
 * a stock's names, description and a YasakliMi flag. Any of the three ids may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwCustomerYasUrunInfo")]
    public class VwCustomerYasUrunInfo : ModelBase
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
