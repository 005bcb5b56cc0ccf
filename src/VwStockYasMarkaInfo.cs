/*
 * Maps rows of VwStockYasMarkaInfo; the columns match VwStockYasMarkaAllInfo, but there is no
 * UrunSayi property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockYasMarkaInfo")]
    public class VwStockYasMarkaInfo : ModelBase
    {
        public long? KisiId { get; set; }
        public long? MarkaId { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// A bool here, while CustomerYasakliBilgi holds the field of the same name as an int.
        /// </summary>
        public bool YasakliMi { get; set; }
    }
}
