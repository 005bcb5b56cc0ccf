/*
 * Class mapped to VwCustomerYasMarkaAllInfo, linking an optional CariId and MarkaId with a code, a
 * description and a YasakliMi flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwCustomerYasMarkaAllInfo")]
    public class VwCustomerYasMarkaAllInfo : ModelBase
    {
        public long? CariId { get; set; }
        public long? MarkaId { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public bool YasakliMi { get; set; }

        /// <summary>
        /// NotMapped keeps UrunSayi out of the table mapping, so it stays 0 unless code sets it
        /// after loading.
        /// </summary>
        [NotMapped]
        public double UrunSayi { get; set; }


    }
}
