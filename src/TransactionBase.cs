/*
 * Base classes for transaction records. TransactionMasterBase and TransactionDetailBase declare
 * the shared columns, and TransactionMasterSoforBase pairs a SoforId with a MasterId. None of them
 * carries a Table attribute, so subclasses such as StockAmbarFisi bring these properties into
 * their own tables. Checking is purely attribute-based: no member here computes or cross-checks
 * totals, Isk values or Kdv amounts, so the code that fills them keeps them consistent. A master
 * can carry detail objects in an unmapped list that code fills itself.
 */
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// Every property is a plain auto property, and each Required one on a double, int or bool
    /// always passes validation because those types cannot be null. A zero amount or a false flag
    /// is therefore accepted.
    /// </summary>
    public class TransactionDetailBase : ModelBase
    {
        /// <summary>
        /// MasterId has no ForeignKey attribute here, so whatever ties a detail row to another
        /// record is set by the code that creates it.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  long MasterId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  long StockId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  long BirimId { get; set; }

        /// <summary>
        /// Miktar and MFMiktar are separate stored quantities, and this class does not subtract
        /// KapatilmisMiktar (further down) from either.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Miktar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double MFMiktar { get; set; }

        public  long? KampanyaId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Fiyat { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double NetFiyat { get; set; }

        /// <summary>
        /// Isk1 to Isk6 each have a matching IskNTutar field further down, and nothing here derives
        /// one from the other, so changing a rate leaves its amount as it was.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk1 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk2 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk3 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk4 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk5 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk6 { get; set; }

        /// <summary>
        /// These totals are plain stored values with no computing getter, so they change only when
        /// assigned.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double NetTutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double BrutTutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double AraToplam { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelToplam { get; set; }

        /// <summary>
        /// Kdv is an int while KdvTutar is a double, so a value such as 8.5 needs an explicit cast
        /// and is truncated to 8.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  int Kdv { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  bool KdvDahilMi { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double KdvTutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk1Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk2Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk3Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk4Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk5Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Isk6Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double IskontoToplam { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double MFIskToplam { get; set; }

        /// <summary>
        /// TransactionMasterBase also has GenelIsk and GenelIskTutar properties with the same
        /// names; the two sets are separate and neither class keeps them in step.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk1 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk1Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk2 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk2Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk3 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk3Tutar { get; set; }

        public long? UKampanyaId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double KampanyaTutar { get; set; }

        public long? SepetDetayId { get; set; }

        public long? GirisDepoId { get; set; }

        public long? CikisDepoId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double PSFFiyat { get; set; }

        public long? FiyatGrupId { get; set; }

        /// <summary>
        /// Sira is a required int, so an unset value is 0 and still passes validation; every line
        /// left unset shares the value 0.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  int Sira { get; set; }

        public long? IrsaliyeDetayId { get; set; }

        public long? SiparisDetayId { get; set; }

        /// <summary>
        /// DefaultValue only records metadata and assigns nothing; the = true initializer is what
        /// makes a new detail start with both flags set, and without it they would start false.
        /// </summary>
        [DefaultValue(true)]
        public  bool GirisStockHareketeYaz { get; set; } = true;

        [DefaultValue(true)]
        public  bool CikisStockHareketeYaz { get; set; } = true;


        /// <summary>
        /// The 250-character cap matches the one on the master's ERPKodu.
        /// </summary>
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? ERPKodu { get; set; }

        public double? MFMiktar2 { get; set; }

        public long? RiskId { get; set; }

        public double? IlaveKdvTutar { get; set; }

        public double? Tevkifat { get; set; }

        public bool? Depozito { get; set; }

        public long? GirisLokasyonId { get; set; }

        public long? CikisLokasyonId { get; set; }

        public string? MuhasebeKodu { get; set; }

        /// <summary>
        /// The initializer and DefaultValue(0) both match the double default, so a new detail
        /// starts at 0 with or without them; AlisFiyat and Maaliyet behave the same way.
        /// </summary>
        [DefaultValue(0)]
        public double KapatilmisMiktar { get; set; } = 0;

        public double AlisFiyat { get; set; } = 0;

        public double Maaliyet { get; set; } = 0;

        public  double DonusOrani { get; set; }

        public  double DonusTutar { get; set; }

        public long? KategoriStockId { get; set; }

        /// <summary>
        /// SeriNo1, SeriNo2 and CikisSeriNo1 each allow up to 4000 characters, the same limit as on
        /// StockBakiye, and a longer value fails validation.
        /// </summary>
        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? SeriNo1 { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? SeriNo2 { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? CikisSeriNo1 { get; set; }

        public  DateTime? SonKulTar { get; set; }

        public  DateTime? CikisSonKulTar { get; set; }

        public  string? SonKulQuantities { get; set; }

        public  long? DepoFisDetayId { get; set; }

        public  bool DigerStokAdiKullan { get; set; }

        public  long? HucreId { get; set; }

        public  string? DigerStokAdi { get; set; }

        public  long? FaturaDetayId { get; set; }

        public  long? SatinAlmaSiparisDetayId { get; set; }
        
    }

    /// <summary>
    /// Holds the required Tarih, IslemTipId and TipId, optional links as nullable long ids, and
    /// stored totals that nothing here recomputes from detail rows.
    /// </summary>
    public class TransactionMasterBase : ModelBase
    {
        public  long? KisiId { get; set; }

        public  long? UserId { get; set; }

        public  long? ProjeId { get; set; }

        public  long? CariId { get; set; }

        public  long? OdemeTipiId { get; set; }

        /// <summary>
        /// Tarih is a non-nullable DateTime, so an unassigned value is DateTime.MinValue and still
        /// passes Required.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  DateTime Tarih { get; set; }

        public  DateTime? TeslimTarih { get; set; }

        public  DateTime? VadeTarih { get; set; }

        public  long? BankaId { get; set; }

        /// <summary>
        /// An unset IslemTipId or TipId is 0, and that still passes Required.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  long IslemTipId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  long TipId { get; set; }

        public  long? FarkliTeslimTipId { get; set; }

        public  long? TeslimCariId { get; set; }

        public  long? TeslimAdresId { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? TeslimAdres { get; set; }

        public  long? TeslimUlkeId { get; set; }

        public  long? TeslimIlId { get; set; }

        public  long? TeslimIlceId { get; set; }

        public  long? TeslimMahKoyId { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? TeslimKapiNo { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? TeslimDaireNo { get; set; }

        /// <summary>
        /// BrutTutar through GenelToplam are stored independently; none is derived from
        /// transactionDetailBases, so editing detail objects leaves them unchanged until they are
        /// reassigned.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double BrutTutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double VergiTutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double AraToplam { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double NetTutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double NetToplam { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelToplam { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double IskontoTutar { get; set; }

        /// <summary>
        /// Setting Iptal does not fill IptalAciklama, IptalKullaniciId, IptalTarih or the other
        /// Iptal fields below; they stay null unless set separately.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  bool Iptal { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  bool Onay { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  bool NamaSevk { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  bool SiparisOlustuMu { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk1 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk2 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk3 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk1Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk2Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double GenelIsk3Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double SatirIskontoToplam { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double MalFazlasiIskontoToplam { get; set; }

        public long? KampanyaGenIsk1Id { get; set; }

        public long? KampanyaGenIsk2Id { get; set; }

        public long? KampanyaGenIsk3Id { get; set; }

        public  long? IrsaliyeId { get; set; }

        public  long? SiparisId { get; set; }

        public  long? EEvrakDurum { get; set; }

        public  long? KasaId { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? ERPKodu { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? EntegrasyonEvrakTipi { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? Aciklama { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? Aciklama2 { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  int YazdirmaSayisi { get; set; }

        public  long? SepetId { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? Aciklama3 { get; set; }

        public  DateTime? SevkTarih { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? ETTN { get; set; }

        /// <summary>
        /// As on the detail class, the initializer, not DefaultValue, makes both flags start true,
        /// and the master's flags are separate values from each detail's.
        /// </summary>
        [DefaultValue(true)]
        public  bool GirisStockHareketeYaz { get; set; } = true;

        [DefaultValue(true)]
        public  bool CikisStockHareketeYaz { get; set; } = true;

        public long? BelgeDurum { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? EntegreSeri { get; set; }

        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? EntegreNo { get; set; }

        public  double? Yuvarlama { get; set; }

        public  double? Tevkifat { get; set; }

        public  string? EntegrasyonHataAciklama { get; set; }

        public  bool? KdvDahilMi { get; set; }

        /// <summary>
        /// DefaultValue(true) assigns nothing and there is no initializer, so a new instance holds
        /// null here, not true, until it is set.
        /// </summary>
        [DefaultValue(true)]
        public  bool? OtoNoAl { get; set; }

        /// <summary>
        /// New instances start with KategoriId 1 rather than 0, so a record saved without touching
        /// this property stores 1.
        /// </summary>
        public  long KategoriId { get; set; } = 1;

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? Aciklama4 { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public  string? Aciklama5 { get; set; }

        public  long? RiskId { get; set; }

        /// <summary>
        /// ZRaporu likewise starts null, while Rezerv below has an initializer that sets false, its
        /// type default.
        /// </summary>
        [DefaultValue(false)]
        public  bool? ZRaporu { get; set; }

        [DefaultValue(false)]
        public  bool Rezerv { get; set; } = false;

        public  double? FatAltMlyt { get; set; }

        public  double? FatAltMlyt2 { get; set; }

        public  double? FatAltMlyt3 { get; set; }

        public  double? IlaveKdvTutar { get; set; }

        /// <summary>
        /// Each numeric suffix has one Tutar and one Matrah field, ten required doubles in all;
        /// they are stored independently and this class does not add them into VergiTutar.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv1Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv8Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv18Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv10Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv20Tutar { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv1Matrah { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv8Matrah { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv18Matrah { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv10Matrah { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public  double Kdv20Matrah { get; set; }

        public  long? YuklemeEmriId { get; set; }

        public  long? DepoFisId { get; set; }

        public  long? DepoIslemTipId { get; set; }

        public  long? IstisnaId { get; set; }

        public  string? IptalAciklama { get; set; }

        public  long? IptalKullaniciId { get; set; }

        public  DateTime? IptalTarih { get; set; }

        public  long? IptalKodTanimDetayId { get; set; }

        public  long? RutId { get; set; }

        public  long? IptalYeriId { get; set; }

        public  string? IptalYeriAciklama { get; set; }

        /// <summary>
        /// RezervBaslangicTarihi and RezervBitisTarihi are nullable and independent of Rezerv, and
        /// nothing here checks their order.
        /// </summary>
        public  DateTime? RezervBaslangicTarihi { get; set; }

        public  DateTime? RezervBitisTarihi { get; set; }

        public  long? FaturaId { get; set; }

        /// <summary>
        /// TevkifatliMi, TevkifatOrani, TevkifatId and the earlier Tevkifat amount are separate
        /// nullable values, and no rule here links them.
        /// </summary>
        public  bool? TevkifatliMi { get; set; }

        public  double? TevkifatOrani { get; set; }

        public  long? TevkifatId { get; set; }

        public  long? SatinAlmaSiparisId { get; set; }

        /// <summary>
        /// NotMapped excludes the list from column mapping, so it is never stored in a column and
        /// stays null unless code assigns it; the ForeignKey attribute names Id as its key.
        /// </summary>
        [NotMapped]
        [ForeignKey("Id")]
        public  List<TransactionDetailBase>? transactionDetailBases { get; set; }

    }

    /// <summary>
    /// Pairs one SoforId with one MasterId. Both are required longs, so 0 still passes validation,
    /// and no ForeignKey attribute ties MasterId to any type.
    /// </summary>
    public class TransactionMasterSoforBase : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long SoforId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long MasterId { get; set; }
    }
}
