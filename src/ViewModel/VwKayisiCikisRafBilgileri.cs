/*
 * Maps the VwKayisiCikisRafBilgileri view. Its members are the same as those of
 * VwPeynirCikisRafBilgileri. VwKayisiRafTanimMudiBilgileri has the same set minus GirisDepoId,
 * GirisLokasyonId, CikisDepoId and CikisLokasyonId.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwKayisiCikisRafBilgileri")]
    public  class VwKayisiCikisRafBilgileri : ModelBase
    {
        public long? CariId { get; set; }

        public string CariAdi { get; set; }

        public long StockId { get; set; }

        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public double? Miktar { get; set; }

        /// <summary>
        /// Each Giris and Cikis id is nullable on its own, so a row may carry only one side.
        /// </summary>
        public long? GirisDepoId { get; set; }

        public long? GirisLokasyonId { get; set; }

        public long? CikisDepoId { get; set; }

        public long? CikisLokasyonId { get; set; }

        public string DepoKodu { get; set; }

        public string KasaKodu { get; set; }

        public string BolumKodu { get; set; }

        /// <summary>
        /// Secildi is a nullable long, not a bool, so any check on it compares numbers.
        /// </summary>
        public long? Secildi { get; set; }

        public long? ElusCikisId { get; set; }

        public string KasaAdi { get; set; }

        public bool? ElusMu { get; set; }
    }
}
