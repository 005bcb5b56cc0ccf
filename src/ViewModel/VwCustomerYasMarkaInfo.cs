/*
 * Class mapped to VwCustomerYasMarkaInfo, with the same five properties as
 * VwCustomerYasMarkaAllInfo but without its unmapped UrunSayi count. CariId and MarkaId are
 * nullable, so a row may lack either one.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwCustomerYasMarkaInfo")]
    public class VwCustomerYasMarkaInfo : ModelBase
    {
        public long? CariId { get; set; }
        public long? MarkaId { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public bool YasakliMi { get; set; }
    }
}
