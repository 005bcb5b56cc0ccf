/*
 * Maps rows of VwStockKritikSeviyeInfo. It has the same three ids and three level values as the
 * detail view, but a single Birim string instead of BirimKod, plus OlusturanBilgi and
 * DegistirenBilgi texts, and no balance columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;


namespace GalbeLor.Stock.Model
{
    [Table("VwStockKritikSeviyeInfo")]
    public class VwStockKritikSeviyeInfo : ModelBase
    {
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public long DepoId { get; set; }
        /// <summary>
        /// The three level values are non-nullable doubles, matching the detail view's types.
        /// </summary>
        public  double SeviyeOran { get; set; }
        public double SeviyeMiktar { get; set; }
        public  double MinMiktar { get; set; }
        public  string StokKod { get; set; }
        public string StokAd { get; set; }
        public string DepoKod { get; set; }
        public string DepoAd { get; set; }
        /// <summary>
        /// Named Birim here but BirimKod in the detail view, so mapping code has to pair them by
        /// hand.
        /// </summary>
        public string Birim { get; set; }
        public string OlusturanBilgi { get; set; }
        public string DegistirenBilgi { get; set; }
    }
}
