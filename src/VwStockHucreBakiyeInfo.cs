/*
 * Row shape for VwStockHucreBakiyeInfo. It describes a cell by Kod, Ad and its Kolon, Kat, Raf and
 * Palet text, with non-nullable DepoId and BirimId and five plain bool usage flags that cannot be
 * NULL.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockHucreBakiyeInfo")]
    public class VwStockHucreBakiyeInfo:ModelBase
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
        public double Kapasite { get; set; }
        public bool SerbestKapasiteMi { get; set; }
        public bool SevkteKullan { get; set; }
        public bool SatistaKullan { get; set; }
        public bool YuklemedeKullan { get; set; }
        public bool MalKabuldeKullan { get; set; }
        public string BirimKod { get; set; }
        /// <summary>
        /// Kapasite, KullanilanKapasite and KalanKapasite are all stored columns. Nothing here
        /// computes one from the others, so they agree only as far as the source data does.
        /// </summary>
        public double KullanilanKapasite { get; set; }
        public double KalanKapasite { get; set; }
        /// <summary>
        /// Gosterim and DepoKodAd are stored text, not built from Kod, Ad or the depot fields.
        /// </summary>
        public string Gosterim { get; set; }
        public string DepoKodAd { get; set; }


    }
}
