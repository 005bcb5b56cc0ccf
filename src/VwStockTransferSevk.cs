/*
 * Maps rows of VwStockTransferSevk. It covers transfer header fields such as numbers, dates and
 * party ids, integration and document-status fields, creator and risk details, and the entry and
 * exit depot ids and names.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// The string given here is the source name; renaming the class does not change it.
    /// </summary>
    [Table("VwStockTransferSevk")]
    public class VwStockTransferSevk : ModelBase
    {
        public string TransferNo { get; set; }
        /// <summary>
        /// SeferId is int?, while the other optional ids here are long?.
        /// </summary>
        public int? SeferId { get; set; }
        public long? CariId { get; set; }
        public long? KisiId { get; set; }
        public long? KanalId { get; set; }
        public long? OdemeTipiId { get; set; }
        /// <summary>
        /// Tarih, TeslimTarih, SevkTarih and OlusturmaTarihi are non-nullable DateTime, so a new
        /// object holds DateTime.MinValue until set.
        /// </summary>
        public DateTime Tarih { get; set; }
        public DateTime TeslimTarih { get; set; }
        public bool Iptal { get; set; }
        /// <summary>
        /// YazdirmaSayi is nullable, so no count is told apart from zero.
        /// </summary>
        public int? YazdirmaSayi { get; set; }
        public string EvrakNo { get; set; }
        public DateTime SevkTarih { get; set; }
        public long? AracId { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// ETTN and the Entegre fields are plain strings, with no length or format rule in this
        /// class.
        /// </summary>
        public string ETTN { get; set; }
        public string EntegreSeri { get; set; }
        public string EntegreNo { get; set; }
        public string EntegreNumara { get; set; }
        public long? IslemTipId { get; set; }
        public long? HarTip { get; set; }
        public long? EEvrakDurum { get; set; }
        public string EEvrakBelgeDurum { get; set; }
        public long? TalepId { get; set; }
        public string TalepTip { get; set; }
        public string EntegrasyonHataAciklama { get; set; }
        /// <summary>
        /// OlusturanIdBilgi is required, but DegistirenIdBilgi is long? here, unlike the other
        /// views where both are plain long.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }
        public long? DegistirenIdBilgi { get; set; }
        public string OlusturanKisiBilgi { get; set; }
        public string Aciklama4 { get; set; }
        public string Aciklama5 { get; set; }
        public string RiskKodu { get; set; }
        public string RiskAciklama { get; set; }
        /// <summary>
        /// PrevMasterId is nullable, while DonusenId is a plain long and reads 0 on a new object.
        /// </summary>
        public long? PrevMasterId { get; set; }
        public long DonusenId { get; set; }
        public string DonusEvrakNo { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public string ERPKodu { get; set; }
        public long? RiskId { get; set; }
        /// <summary>
        /// Three integration columns use three types: a string, a bool? with true, false or null,
        /// and an int.
        /// </summary>
        public string EntegratoreGonder { get; set; }
        public bool? EntegreEt { get; set; }
        public int EntegreEt2 { get; set; }
        public bool ErpGonderme { get; set; }
        /// <summary>
        /// MobileGonder is bool?, so it has a third, null state besides true and false.
        /// </summary>
        public bool? MobileGonder { get; set; }
        public string YuklemeEmriNo { get; set; }
        /// <summary>
        /// The entry and exit depot ids are nullable and each sits beside its name string.
        /// </summary>
        public long? GirisDepoId { get; set; }
        public long? CikisDepoId { get; set; }
        public string GirisDepo { get; set; }
        public string CikisDepo { get; set; }
        /// <summary>
        /// SevkMi and SevkKabul are plain bools, while HedefSubeId between them is nullable.
        /// </summary>
        public bool SevkMi { get; set; }
        public long? HedefSubeId { get; set; }
        public bool SevkKabul { get; set; }
    }
}
