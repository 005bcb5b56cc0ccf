/*
 * Maps VwStockHucreTanimInfo rows describing a storage cell. A cell has a depot, a unit, position
 * parts (column, floor, shelf, pallet), a capacity with a free-capacity flag, and the operations
 * it may be used in.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockHucreTanimInfo")]
    public class VwStockHucreTanimInfo : ModelBase
    {
        public string Kod { get; set; }
        public string Ad { get; set; }
        public string Tesis { get; set; }
        public long DepoId { get; set; }
        public long BirimId { get; set; }
        public string Kolon { get; set; }
        public string Kat { get; set; }
        public string Raf { get; set; }
        public string Palet { get; set; }
        /// <summary>
        /// Kapasite is held next to the SerbestKapasiteMi flag. This class applies no rule between
        /// the two.
        /// </summary>
        public double Kapasite { get; set; }
        public bool SerbestKapasiteMi { get; set; }
        /// <summary>
        /// The four usage flags are independent booleans, so a cell can be enabled for any mix of
        /// them.
        /// </summary>
        public bool SevkteKullan { get; set; }
        public bool SatistaKullan { get; set; }
        public bool YuklemedeKullan { get; set; }
        public bool MalKabuldeKullan { get; set; }
        public string DepoKod { get; set; }
        public string DepoAd { get; set; }
        public string BirimKod { get; set; }
    }
}
