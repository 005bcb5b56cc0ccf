/*
 * Maps the VwPeynirCikisRafBilgileri view with the same members as VwKayisiCikisRafBilgileri, so a
 * copy between the two by property name fills every member.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwPeynirCikisRafBilgileri")]
    public  class VwPeynirCikisRafBilgileri : ModelBase
    {
        public long? CariId { get; set; }

        public string CariAdi { get; set; }

        public long StockId { get; set; }

        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public double? Miktar { get; set; }

        public long? GirisDepoId { get; set; }

        public long? GirisLokasyonId { get; set; }

        public long? CikisDepoId { get; set; }

        public long? CikisLokasyonId { get; set; }

        /// <summary>
        /// DepoKodu, KasaKodu and BolumKodu are plain text beside the numeric ids; nothing here
        /// ties them to the Giris or the Cikis side.
        /// </summary>
        public string DepoKodu { get; set; }

        public string KasaKodu { get; set; }

        public string BolumKodu { get; set; }

        public long? Secildi { get; set; }

        public long? ElusCikisId { get; set; }

        public string KasaAdi { get; set; }

        public bool? ElusMu { get; set; }
    }
}
