/*
 * A flat row of nullable CariId, MarkaId and StockId with their text names. It inherits ModelBase
 * but has no Table attribute, unlike the view classes.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class CustomerYasakliBilgi:ModelBase
    {
        public long? CariId { get; set; }
        public long? MarkaId { get; set; }
        public long? StockId { get; set; }
        public string MarkaAdi { get; set; }
        public string StockAdi { get; set; }
        public string Unvan { get; set; }
        /// <summary>
        /// This is an int here, while the VwStockYas* views hold YasakliMi as bool, so moving
        /// values between them needs a conversion.
        /// </summary>
        public int YasakliMi { get; set; } 
    }
}
