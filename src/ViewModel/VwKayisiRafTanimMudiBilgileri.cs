/*
 * Maps the VwKayisiRafTanimMudiBilgileri view. StockId is its only non-nullable id, so CariId and
 * ElusCikisId may be null, and Secildi is a nullable long.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwKayisiRafTanimMudiBilgileri")]
    public  class VwKayisiRafTanimMudiBilgileri : ModelBase
    {
        public long? CariId { get; set; }

        public string CariAdi { get; set; }

        public long StockId { get; set; }

        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public double? Miktar { get; set; }

        public string DepoKodu { get; set; }

        public string KasaKodu { get; set; }

        public string BolumKodu { get; set; }

        public long? Secildi { get; set; }

        public long? ElusCikisId { get; set; }

        public string KasaAdi { get; set; }

        /// <summary>
        /// ElusMu is bool? here but a string in VwStockBakiyeAll.
        /// </summary>
        public bool? ElusMu { get; set; }
    }
}
