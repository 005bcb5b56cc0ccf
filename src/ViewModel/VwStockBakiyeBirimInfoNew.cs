/*
 * Maps rows of the VwStockBakiyeBirimInfoNew view, each with a stock, a depot, a unit and a double
 * Bakiye. The NotMapped members are not read from the view and stay null until code sets them.
 */
using Telvenor.Model.General;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockBakiyeBirimInfoNew")]
    public class VwStockBakiyeBirimInfoNew : ModelBase
    {
        /// <summary>
        /// NotMapped keeps AuthInfo out of the view mapping; it travels with the row only when a
        /// caller assigns it.
        /// </summary>
        [NotMapped]
        public ModelAuthInfo AuthInfo { get; set; }

        public long StockId { get; set; }

        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public string StokKisaAdi { get; set; }

        public long DepoId { get; set; }

        public string DepoKodu { get; set; }

        public string DepoAdi { get; set; }

        /// <summary>
        /// Bakiye is a double, while the three CevrimBirim balance members below are strings, so
        /// those hold text prepared by whoever sets them.
        /// </summary>
        public double Bakiye { get; set; }

        public string BirimKod { get; set; }

        public string BirimAciklama { get; set; }

        public long BirimId { get; set; }

        public string Kod1 { get; set; }

        /// <summary>
        /// Alternatif Çevirim Birimleri
        /// </summary>
        [NotMapped]
        public string CevrimBirimleri { get; set; }

        /// <summary>
        /// Alternatif Çevirim 1. Birim Bakiye
        /// </summary>
        [NotMapped]
        public string CevrimBirimBirBakiye { get; set; }

        /// <summary>
        /// Alternatif Çevirim 2. Birim Bakiye
        /// </summary>
        [NotMapped]
        public string CevrimBirimIkiBakiye { get; set; }

        /// <summary>
        /// Alternatif Çevirim 3. Birim Bakiye
        /// </summary>
        [NotMapped]
        public string CevrimBirimUcBakiye { get; set; }

        /// <summary>
        /// Because of NotMapped, this list is not loaded with the row and starts null, so a reader
        /// must check for null before iterating it.
        /// </summary>
        [ForeignKey("Id")]
        [NotMapped]
        public List<StockBirim> stockBirims { get; set; }

        /// <summary>
        /// IsinKod and HasatYili come from the view, and HasatYili may be null.
        /// </summary>
        public string IsinKod { get; set; }

        public long? HasatYili { get; set; }
    }
}
