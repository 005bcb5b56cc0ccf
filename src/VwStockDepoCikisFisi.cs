/*
 * Header row shape for VwStockDepoCikisFisi. It combines FisNo, dates and nullable reference ids
 * with their matching text columns, such as KisiKod, CariUnvan, BankaAdi, OdemeTipAciklama and
 * RiskKodu. Line rows use VwStockDepoCikisFisiDetay, which carries a MasterId column, and they go
 * into the NotMapped Detays list. Loading a header never fills that list: code that needs the
 * lines must load them separately and assign them.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using System;
using System.Collections.Generic;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockDepoCikisFisi")]
    public class VwStockDepoCikisFisi : ModelBase
    {

        public string KisiKod { get; set; }
        public string KisiAdSoyad { get; set; }

        public string CariKodu { get; set; }
        public string CariUnvan { get; set; }
        public string CariKisaAdi { get; set; }

        public string FisNo { get; set; }
        public long? CariId { get; set; }
        public long? KisiId { get; set; }
        public long? KanalId { get; set; }
        public long? OdemeTipiId { get; set; }
        /// <summary>
        /// Tarih is a non-nullable DateTime, while TeslimTarih and VadeTarih are nullable. Every
        /// header row must therefore have a Tarih.
        /// </summary>
        public System.DateTime Tarih { get; set; }
        public System.Nullable<System.DateTime> TeslimTarih { get; set; }
        public System.Nullable<System.DateTime> VadeTarih { get; set; }

        public long? BankaId { get; set; }
        public bool LojistikMi { get; set; }
        public long IslemTipId { get; set; }
        public bool Iptal { get; set; }
        public int YazdirmaSayi { get; set; }

        public string BankaKodu { get; set; }
        public string BankaAdi { get; set; }

        public string OdemeTipKodu { get; set; }
        public string OdemeTipAciklama { get; set; }

        public long? EEvrakDurum { get; set; }
        public string EEvrakBelgeDurum { get; set; }
        public string? EntegrasyonHataAciklama { get; set; }

        public long OlusturanIdBilgi { get; set; }
        /// <summary>
        /// DegistirenIdBilgi is nullable here but OlusturanIdBilgi is not, so a NULL fails to load
        /// only in OlusturanIdBilgi.
        /// </summary>
        public long? DegistirenIdBilgi { get; set; }
        public string? Aciklama4 { get; set; }
        public string? Aciklama5 { get; set; }
        public string RiskKodu { get; set; }
        public string RiskAciklama { get; set; }
        public long? RiskId { get; set; }

        public string? ERPKodu { get; set; }
        /// <summary>
        /// OlustuMu is a bool?, as is SevkMi below, so each has three states: true, false and null.
        /// The plain bool flags Iptal, LojistikMi and NamaSevk have only two.
        /// </summary>
        public bool? OlustuMu { get; set; }

        public string? GelenEvrakNo { get; set; }
        public long? GelenIslemId { get; set; }
        public long? GelenIslemTipiId { get; set; }
        public string? GelenIslemTipi { get; set; }


        public string SiparisNo { get; set; }
        public string YuklemeNo { get; set; }
        public bool? SevkMi { get; set; }
        /// <summary>
        /// YuklemeEmriId is nullable, so a header may exist without one; SiparisNo and YuklemeNo
        /// are plain text beside it.
        /// </summary>
        public long? YuklemeEmriId { get; set; }
        public string ETTN { get; set; }
        public bool NamaSevk { get; set; }
        public string? Aciklama { get; set; }

        /// <summary>
        /// Detays is NotMapped and null on every loaded header until code assigns the line list.
        /// Check it for null before iterating.
        /// </summary>
        [NotMapped]
        public List<VwStockDepoCikisFisiDetay> Detays { get; set; }
        public string Raf { get; set; }
        public string Zimmet { get; set; }
        public string TeslimAlan { get; set; }
        public string GeriTeslimAlinma { get; set; }
        public string Plaka { get; set; }
        public string SaseNo { get; set; }
    }
}
