/*
 * Maps the VwBBSStokHareket view on ModelBase. Each row carries a stock, two quantities in Miktar
 * and Miktar2, unit text and member fields.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwBBSStokHareket")]
    public class VwBBSStokHareket : ModelBase
    {
        /// <summary>
        /// TescilTarih always holds a value, while FaturaTarih may be null.
        /// </summary>
        public DateTime TescilTarih { get; set; }

        public DateTime? FaturaTarih { get; set; }

        public long StockId { get; set; }

        public string StokKodu { get; set; }

        /// <summary>
        /// IslemId and IslemTipiId are nullable but IslemDetayId is not, so every row carries a
        /// detail id.
        /// </summary>
        public long? IslemId { get; set; }

        public int? IslemTipiId { get; set; }

        public double Miktar { get; set; }

        public double Miktar2 { get; set; }

        public long IslemDetayId { get; set; }

        public long BirimId { get; set; }

        public string IslemNo { get; set; }

        public string Tip { get; set; }

        public long? UyeId { get; set; }

        public string UyeSicilNo { get; set; }

        public string StokAdi { get; set; }

        public string BirimAdi { get; set; }

        public string Birim { get; set; }

        public string FirmaUnvani { get; set; }

        public string SatisSekli { get; set; }

        public string Aciklama { get; set; }
    }
}
