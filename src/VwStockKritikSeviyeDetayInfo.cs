/*
 * Maps rows of VwStockKritikSeviyeDetayInfo. Each row holds a StockId, BirimId and DepoId with
 * their codes, several double quantities, and a text state next to a bool flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockKritikSeviyeDetayInfo")]
    public class VwStockKritikSeviyeDetayInfo : ModelBase
    {
        /// <summary>
        /// All three ids are non-nullable long, so every row carries a value for each.
        /// </summary>
        public long StockId { get; set; }
        public string StokKod { get; set; }
        public string StokAd { get; set; }
        public long BirimId { get; set; }
        public string BirimKod { get; set; }
        public long DepoId { get; set; }
        public string DepoKod { get; set; }
        public string DepoAd { get; set; }
        /// <summary>
        /// Every quantity is a non-nullable double, so fractions are kept and none can be null.
        /// </summary>
        public double SeviyeOran { get; set; }
        public double SeviyeMiktar { get; set; }
        public double MinMiktar { get; set; }
        public double Bakiye { get; set; }
        public double MinIhtiyac { get; set; }
        public string StokSeviyeDurum { get; set; }
        /// <summary>
        /// The flag and the StokSeviyeDurum text are both read from the view; nothing here derives
        /// one from the other or from the quantities.
        /// </summary>
        public bool IsStokSeviyeKritik { get; set; }
        public bool DepoVarsayilan { get; set; }
    }
}
