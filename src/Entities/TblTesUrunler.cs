/*
 * A data-only class that the Table attribute maps to the TblTesUrunler table, carrying code, name,
 * type, unit and flag values as properties with no behavior of its own.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities  
{
    /// <summary>
    /// The explicit table name keeps the mapping fixed even if the class is renamed.
    /// </summary>
    [Table("TblTesUrunler")]
    public class TblTesUrunler : ModelBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string UstStockKodu { get; set; }
        public string UrunTipKodu { get; set; }
        public string UrunTipAdi { get; set; }
        /// <summary>
        /// Being nullable, an unset rate stays null rather than reading as zero.
        /// </summary>
        public float? UrunTipStopajOrani { get; set; }
        /// <summary>
        /// Nullable flags hold three states: true, false and unset.
        /// </summary>
        public bool? İhracat { get; set; }
        public bool? Kotasyon { get; set; }
        public bool? Salon { get; set; }
        public string TOBBKodu { get; set; }
        public long? StockSeviyeTipId { get; set; }
        public string BirimKodu { get; set; }
        public string BirimAciklama { get; set; }
    }


}
