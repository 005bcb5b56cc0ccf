/*
 * Maps the VwStockBakiyeAll view and, unlike the other view models, derives from no base class, so
 * it has only the members listed here.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockBakiyeAll")]
    public class VwStockBakiyeAll
    {
        public long? StockId { get; set; }
        public long? UstStockId { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        /// <summary>
        /// Miktar is a non-null float, so it reads 0 when unset and keeps fewer significant digits
        /// than the double quantities elsewhere.
        /// </summary>
        public float Miktar { get; set; }
        public long? DepoId { get; set; }
        public string DepoKodu { get; set; }
        public bool? AntrepoMu { get; set; }
        public string IsinKod { get; set; }
        public long? HasatYili { get; set; }
        public string SubeAdi { get; set; }
        /// <summary>
        /// ElusMu is a string here, not a bool.
        /// </summary>
        public string ElusMu { get; set; }
        public string DepoAdi { get; set; }
    }
}
