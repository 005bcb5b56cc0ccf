/*
 * Flattened line row shape for VwStockDepoGirisFisiDetay2. Each row puts header-like columns such
 * as Tarih, FisNo, CariId, Plaka and SaseNo next to line columns such as MasterId, StockId,
 * BirimId, Miktar and Sira. Unlike VwStockDepoGirisFisiDetay it has no price or discount columns.
 * It adds ready-made combined text such as CariKodAd, StokKodAd and HucreKodAd, which is stored
 * rather than built from the separate code and name fields.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockDepoGirisFisiDetay2")]
    public class VwStockDepoGirisFisiDetay2 : ModelBase
    {
        /// <summary>
        /// Tarih is a non-nullable DateTime, so every row must carry one.
        /// </summary>
        public System.DateTime Tarih { get; set; }
        public long MasterId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public double Miktar { get; set; }
        public long? GirisDepoId { get; set; }
        public long? CikisDepoId { get; set; }
        /// <summary>
        /// Sira is a non-nullable int. The class does not order rows by it, so any ordering must
        /// come from the query.
        /// </summary>
        public int Sira { get; set; }
        public string ERPKodu { get; set; }
        public long? RiskId { get; set; }

        public string SeriNo1 { get; set; }
        public string SeriNo2 { get; set; }
        public DateTime? SonKulTar { get; set; }
        public string SonKulQuantities { get; set; }
        public bool GirisStockHareketeYaz { get; set; }
        public bool CikisStockHareketeYaz { get; set; }
        public long? HucreId { get; set; }
        public string Plaka { get; set; }
        public string FisNo { get; set; }
        public long? CariId { get; set; }
        public string SaseNo { get; set; }
        public string CariKod { get; set; }
        public string CariAd { get; set; }
        public string CariKodAd { get; set; }
        public string StokKod { get; set; }
        public string StokAd { get; set; }
        public string StokKodAd { get; set; }
        public string StokAciklama { get; set; }
        public string GirisDepo { get; set; }
        public string HucreKod { get; set; }
        public string HucreAd { get; set; }
        public string HucreKodAd { get; set; }
        /// <summary>
        /// ImalYili is text, not a number, so comparing or sorting it goes by characters: "999"
        /// sorts after "1000".
        /// </summary>
        public string ImalYili { get; set; }
        public long? MarkaId { get; set; }
        public string MarkaAd { get; set; }
        public string Raf { get; set; }
        public string Zimmet { get; set; }
        public string TeslimAlan { get; set; }
        public string UstaBilgisi { get; set; }
        public string GeriTeslimAlinma { get; set; }
        public long? StokKod1Id { get; set; }
        public string StokTip { get; set; }
        /// <summary>
        /// DurumTip is a non-nullable int stored next to the Durum text, and nothing here ties the
        /// two together.
        /// </summary>
        public int DurumTip { get; set; }
        public string Durum { get; set; }
        /// <summary>
        /// GrupGuid is plain text rather than System.Guid, so its format is not checked when the
        /// row is read.
        /// </summary>
        public string GrupGuid { get; set; }
        /// <summary>
        /// OlusturanKullaniciBilgi and DegistirenKullaniciBilgi are text, unlike the long
        /// OlusturanIdBilgi columns of the header models.
        /// </summary>
        public string OlusturanKullaniciBilgi { get; set; }
        public string DegistirenKullaniciBilgi { get; set; }
        public string ImhaHurdaNo { get; set; }
    }
}
