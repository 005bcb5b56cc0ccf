/*
 * Row shape for stock movement rows. Each row carries item, depot, unit and price columns together
 * with the IslemId, IslemTipiId, FisNo and Tarih it belongs to.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// The class name and the Table name differ: rows are read from VwStockHareketKontrol, whatever
    /// the class is called.
    /// </summary>
    [Table("VwStockHareketKontrol")]
    public class VwStockHareketInfoKontrol : ModelBase
    {
        public long StockId { get; set; }
        public string? StokKodu { get; set; }
        public string? StokAdi { get; set; }

        public long ApplicationId { get; set; }
        /// <summary>
        /// IslemId is an int? while IslemTipiId and IslemDetayId are long?, so IslemId cannot hold
        /// a value above 2,147,483,647.
        /// </summary>
        public int? IslemId { get; set; }
        public long? IslemTipiId { get; set; }
        /// <summary>
        /// Miktar, BirimFiyat, NetFiyat, Kdv and Tutar are float, with about seven significant
        /// digits, so 1234567.89 is held as 1234567.875.
        /// </summary>
        public float Miktar { get; set; }
        public long? GirisDepoId { get; set; }
        public long? CikisDepoId { get; set; }
        public string? GirisDepoKodu { get; set; }
        public string? GirisDepoAdi { get; set; }
        public string? CikisDepoKodu { get; set; }
        public string? CikisDepoAdi { get; set; }
        public string? Barkod { get; set; }
        public long? IslemDetayId { get; set; }
        public float BirimFiyat { get; set; }
        public float NetFiyat { get; set; }
        public float Kdv { get; set; }
        public float Tutar { get; set; }
        public long? ProjeId { get; set; }
        public string IslemAciklamasi { get; set; }

        public string UstStokKod { get; set; }
        public string UstStokAdi { get; set; }

        public long BirimId { get; set; }
        public string BirimKod { get; set; }
        public string BirimAciklama { get; set; }
        public string BirimTPBirim { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNo { get; set; }
        public string Aciklama { get; set; }
        public string Aciklama2 { get; set; }
        public string Aciklama3 { get; set; }
        /// <summary>
        /// CariId is a non-nullable int here, while MarkaId and the depot ids are nullable long. A
        /// NULL CariId cannot be read, and ids above 2,147,483,647 do not fit.
        /// </summary>
        public int CariId { get; set; }
        public long? MarkaId { get; set; }
    }
}
