/*
 * Maps rows of VwStockYasMarkaAllInfo: a nullable KisiId and MarkaId, a code and description, a
 * bool YasakliMi, and a UrunSayi count that is not mapped.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockYasMarkaAllInfo")]
    public class VwStockYasMarkaAllInfo : ModelBase
    {
        public long? KisiId { get; set; }
        public long? MarkaId { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public bool YasakliMi { get; set; }

        /// <summary>
        /// NotMapped keeps UrunSayi out of the column mapping, so it stays 0 until code sets it
        /// after loading.
        /// </summary>
        [NotMapped]
        public double UrunSayi { get; set; }
    }
}
