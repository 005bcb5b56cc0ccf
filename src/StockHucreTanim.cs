/*
 * Defines a cell record in TblStockHucreTanim with a code and name, a DepoId and BirimId, optional
 * position text, a capacity and usage flags.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockHucreTanim")]
    public class StockHucreTanim : ModelBase
    {
        public string Kod { get; set; }
        public string Ad { get; set; }
        /// <summary>
        /// Tesis, Kolon, Kat, Raf and Palet default to null; Kod and Ad carry no Required or length
        /// rules.
        /// </summary>
        public string Tesis { get; set; } = null;
        public long DepoId { get; set; }
        public long BirimId { get; set; }
        public string Kolon { get; set; } = null;
        public string Kat { get; set; } = null;
        public string Raf { get; set; } = null;
        public string Palet { get; set; } = null;
        public double Kapasite { get; set; }
        /// <summary>
        /// SerbestKapasiteMi and the four Kullan flags default to false when not set.
        /// </summary>
        public bool SerbestKapasiteMi { get; set; }
        public bool SevkteKullan { get; set; }
        public bool SatistaKullan { get; set; }
        public bool YuklemedeKullan { get; set; }
        public bool MalKabuldeKullan { get; set; }
    }
}
