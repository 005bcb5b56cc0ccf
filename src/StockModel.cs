/*
 * Declares the stock module's error code constants and its option properties. StockErrorCodesModel
 * extends TelvenorHataKod with nineteen integer constants, 9000 to 9018, each tagged by
 * ExceptionInfo with the HTTP status it is paired with. OctaStockOptions extends OptionCoreBase
 * with plain auto-properties, each tagged by OctaOptionInfo with a distinct number from 1 to 124
 * and, for some, a group label. Neither type has methods, and the only initializer is on
 * SktTuketimSekli.
 */
using Telvenor.Exceptions;
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net;

namespace GalbeLor.Stock.Model
{
    // **Hata kodlarını bu class ın içinde topluyoruz**
    public class StockErrorCodesModel : TelvenorHataKod 
    {
        /// <summary>
        /// 9000 is the only code here paired with InternalServerError (500); the rest use
        /// NotAcceptable (406) or BadRequest (400).
        /// </summary>
        [ExceptionInfo(HttpStatusCode.InternalServerError)]
        public const int NotEmty = 9000;


        /// <summary>
        /// Codes rise by one from 9000 to 9018 with no gaps, and NotAcceptable covers 9001 through
        /// 9011 without a break.
        /// </summary>
        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int NetTutar0SıfırdanKucukOlamaz = 9001;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int GenelToplam0SıfırdanKucukOlamaz = 9002;


        /// <summary>
        /// Several names here, this one included, contain the Turkish letters İ and ı, which C#
        /// allows in identifiers; references must spell them exactly.
        /// </summary>
        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int İlgiliSepetteUrunBulunamadigindanSiparisOlusturulamadi = 9003;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int İlgiliSepetteBirdenFazlaMarkaBulundugundanOturuSiparisOlusturulamadi = 9004;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int SepetSipariseDonusmusturSilmeYapilamaz = 9005;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int IskontoYuzdeDegeriSifirYuzArasiOlmali = 9006;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int EBelgeEntegreEdilmeyiBekliyorTekrarGonderemezsiniz = 9007;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int EBelgesiOlusanIslemTekrarGonderemezsiniz = 9008;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int EBelgesiIptalEdilmeyiBekliyorTekrarGonderemezsiniz = 9009;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int EBelgesiIptalEdilmisTekrarGonderemezsiniz = 9010;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int EBelgeDurumIslemSiralamasiHatali = 9011;


        /// <summary>
        /// 9012 and 9013 use BadRequest (400), breaking the NotAcceptable run that resumes at 9014.
        /// </summary>
        [ExceptionInfo(HttpStatusCode.BadRequest)]
        public const int DetayKaydiOlusturulurkenMasterKaydiBulunamadi = 9012;


        [ExceptionInfo(HttpStatusCode.BadRequest)]
        public const int GondermisOldugunuzAracaBagliDepoBulunmamaktadir = 9013;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int StokKartındaMarkaSecilmemis = 9014;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int MarkaRiskAtamasıYapilmamis = 9015;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int IskontoSifirdanKucukOlamaz = 9016;


        [ExceptionInfo(HttpStatusCode.NotAcceptable)]
        public const int TutarSifirIskontoUygulanamaz = 9017;

        /// <summary>
        /// 9018, the highest code, is the third BadRequest entry after 9012 and 9013.
        /// </summary>
        [ExceptionInfo(HttpStatusCode.BadRequest)]
        public const int HataliIslem = 9018;
    }


    /// <summary>
    /// Each property passes a number to OctaOptionInfo and, in the two-argument form, a group label
    /// string; related entries share a label, for example "Sayım" on 63, 65, 77 and 78.
    /// </summary>
    public class OctaStockOptions : OptionCoreBase
    {
        /// <summary>
        /// Numbers 1 to 60 follow declaration order and all use the single-argument form, so none
        /// of them is given a group label.
        /// </summary>
        [OctaOptionInfo(1)]
        public bool VARSAYILAN_KDV_DAHIL { get; set; }

        /// <summary>
        /// String options like this one start as null and bool options as false until something
        /// assigns them.
        /// </summary>
        [OctaOptionInfo(2)]
        public string GirisAmbarVarsayilanCari { get; set; }

        [OctaOptionInfo(3)]
        public string CikisAmbarVarsayilanCari { get; set; }

        [OctaOptionInfo(4)]
        public string TransferVarsayilanCari { get; set; }

        [OctaOptionInfo(5)]
        public bool Entegrasyon_Numaralarina_Mudahale_Edilebilir { get; set; }

        [OctaOptionInfo(6)]
        public bool GunKapatmadaStokBosaltIslemiKontrolu { get; set; }

        [OctaOptionInfo(7)]
        public bool BirAracaBirdenFazlaStveSoforTanimlanamaz { get; set; }

        [OctaOptionInfo(8)]
        public bool VarsayilanTasimaKullanilsin { get; set; }

        [OctaOptionInfo(9)]
        public string TASIYICIIL { get; set; }

        [OctaOptionInfo(10)]
        public string TASIYICIILCE { get; set; }

        [OctaOptionInfo(11)]
        public string TASIYICIPOSTAKODU { get; set; }

        [OctaOptionInfo(12)]
        public string TASIYICIULKE { get; set; }

        [OctaOptionInfo(13)]
        public string TASIYICIVKN { get; set; }

        [OctaOptionInfo(14)]
        public string TASIYICIFIRMA { get; set; }

        [OctaOptionInfo(15)]
        public bool Mf2Kullanilsin { get; set; }

        [OctaOptionInfo(16)]
        public string AracStokTalepFisi { get; set; }

        [OctaOptionInfo(17)]
        public string DepolarArasiTranferFisi { get; set; }

        [OctaOptionInfo(18)]
        public bool MarkaRiskeGoreCariHareketKaydedilsin { get; set; }

        [OctaOptionInfo(19)]
        public bool AlisIadeDepoKullanilsin { get; set; }

        [OctaOptionInfo(20)]
        public string AlisIadeDepoKodu { get; set; }

        [OctaOptionInfo(21)]
        public string VarsayilanDepoKod { get; set; }

        [OctaOptionInfo(22)]
        public bool EvraktaEntegreNoTaslaktanOlussun { get; set; }

        [OctaOptionInfo(23)]
        public bool RiskKullanilsin { get; set; }

        [OctaOptionInfo(24)]
        public bool AlisIadeDepoKilitlensin { get; set; }

        [OctaOptionInfo(25)]
        public bool KapaliFaturalarCariHareketeIslenmesin { get; set; }

        [OctaOptionInfo(26)]
        public bool IrsaliyelerCariHareketeIslenmesin { get; set; }

        [OctaOptionInfo(27)]
        public bool BolgeBazliStokMiktarKullanilsin { get; set; }

        [OctaOptionInfo(28)]
        public bool StokKartiDilKullanilmasin { get; set; }

        [OctaOptionInfo(29)]
        public bool StokKartiBarkodKullanilmasin { get; set; }

        [OctaOptionInfo(30)]
        public bool StokKartiEbatKullanilmasin { get; set; }

        [OctaOptionInfo(31)]
        public bool UrunOnayBirimZorunluOlmasin { get; set; }

        [OctaOptionInfo(32)]
        public bool StokKartiUreticiZorunluOlmasin { get; set; }

        [OctaOptionInfo(33)]
        public bool StokKartiSinifSecimiKullanilsin { get; set; }

        [OctaOptionInfo(34)]
        public bool StokKartiUrunDereceSecimiKullanilsin { get; set; }

        [OctaOptionInfo(35)]
        public string KategoriTanimIcinGosterilecekMetin { get; set; }

        [OctaOptionInfo(36)]
        public bool StokKartiKdvOranlariKullanilmasin { get; set; }

        [OctaOptionInfo(37)]
        public bool StokKartiFiyatKullanilmasin { get; set; }

        [OctaOptionInfo(38)]
        public bool StokKartiDepoKullanilmasin { get; set; }

        [OctaOptionInfo(39)]
        public bool StokKartiMarkaKullanilmasin { get; set; }

        [OctaOptionInfo(40)]
        public bool StokKartiUrunOzellikleriKullanilsin { get; set; }

        [OctaOptionInfo(41)]
        public string AnaGrupTanimIcinGosterilecekMetin { get; set; }

        [OctaOptionInfo(42)]
        public bool StokTalebiKaldirilsin { get; set; }

        [OctaOptionInfo(43)]
        public string StokTalepKaldirilanPlasiyer { get; set; }

        [OctaOptionInfo(44)]
        public bool StokBakiyeSifirOlanlarGozukmesin { get; set; }

        [OctaOptionInfo(45)]
        public bool DepoTanimlamaEkOzellikleriKullanilsin { get; set; }

        /// <summary>
        /// StokBakiyeVeriCekimTekrarSuresi is held as a string, so code needing a number from it
        /// has to parse it and handle null.
        /// </summary>
        [OctaOptionInfo(46)]
        public string StokBakiyeVeriCekimTekrarSuresi { get; set; }

        [OctaOptionInfo(47)]
        public bool EksiBakiyeKontroluAcik { get; set; }

        [OctaOptionInfo(48)]
        public bool StockKategoriTanimResimSecilsin { get; set; }

        [OctaOptionInfo(49)]
        public bool AmbarGirisBelgesindeEkOzellikleriKullanilsin { get; set; }

        [OctaOptionInfo(50)]
        public bool DATBelgesindeEkOzellikleriKullanilsin { get; set; }

        [OctaOptionInfo(51)]
        public bool DepoTanimlamaVarsayilanSecimiKullanilsin { get; set; }

        [OctaOptionInfo(52)]
        public bool DepoTanimlamaIadeDepoSecimiKullanilsin { get; set; }

        [OctaOptionInfo(53)]
        public bool TurKullanilsinMi { get; set; }

        [OctaOptionInfo(54)]
        public bool UrunVaryantKullanilsinMi { get; set; }

        [OctaOptionInfo(55)]
        public bool UrunKoduVaryantKaydindanSonraOlussun { get; set; }

        [OctaOptionInfo(56)]
        public bool UrunTipiMalzemeTuruOlarakKullanilsin { get; set; }

        [OctaOptionInfo(57)]
        public bool MalzemeAdiKullanilsin { get; set; }

        [OctaOptionInfo(58)]
        public bool DepoTanimdaLokasyonKullanilsin { get; set; }

        [OctaOptionInfo(59)]
        public bool ProjeKoduEklensin { get; set; }

        [OctaOptionInfo(60)]
        public string EBelgeMerkezCariKodu { get; set; }

        /// <summary>
        /// 61 and 62 are the first entries with a label, both "EntegratorIslemleri", and no other
        /// entry uses it.
        /// </summary>
        [OctaOptionInfo(61, "EntegratorIslemleri")]
        public bool EBelgeGalbeLordanOlussun { get; set; }

        [OctaOptionInfo(62, "EntegratorIslemleri")]
        public string EBelgeGalbeLorSerileri { get; set; }

        [OctaOptionInfo(63, "Sayım")]
        public bool TanimsizBarkodlarSayilsin { get; set; }

        /// <summary>
        /// 64 sits between two "Sayım" entries yet uses the single-argument form, so it has no
        /// label.
        /// </summary>
        [OctaOptionInfo(64)]
        public bool SayimKiyaslamadaAdetDonusumuKullanilsin { get; set; }

        [OctaOptionInfo(65, "Sayım")]
        public bool SayildigindaAyriSatirdaGoster { get; set; }

        [OctaOptionInfo(66)]
        public string EKSIK_FAZLA_DEPO { get; set; }

        [OctaOptionInfo(67)]
        public bool UrunGruplariCesitTanimdaGorunsunMu { get; set; }

        [OctaOptionInfo(68)]
        public bool UrunGruplariDepoTanimdaGorunsunMu { get; set; }

        [OctaOptionInfo(69)]
        public bool StokKartiBirimTabKullanilmasin { get; set; }

        [OctaOptionInfo(70)]
        public bool StokKartiDepozitoKullanilsin { get; set; }

        [OctaOptionInfo(71)]
        public bool StokKartiKodTabKullanilmasin { get; set; }

        [OctaOptionInfo(72)]
        public bool LojistikKilitle { get; set; }

        [OctaOptionInfo(73)]
        public bool LokasyonTakibiKullanilsin { get; set; }

        [OctaOptionInfo(74)]
        public bool SeriTakibiKullanilsin { get; set; }

        [OctaOptionInfo(75)]
        public bool DATIrsaliyesiMobildenOlussun { get; set; }

        [OctaOptionInfo(76)]
        public bool SeriNoGirilsin { get; set; }

        [OctaOptionInfo(77, "Sayım")]
        public bool SayimDepoUygulamasindanOlussun { get; set; }

        [OctaOptionInfo(78, "Sayım")]
        public bool SayimKalanKusuratEnDusukBirim { get; set; }

        [OctaOptionInfo(79)]
        public bool DepoBirlestirmeKullanilsin { get; set; }

        /// <summary>
        /// 80 and 84 share "Çarşaf", while 81 to 83 between them carry no label.
        /// </summary>
        [OctaOptionInfo(80, "Çarşaf")]
        public bool CarsafCiktisindaFarkSifirOlanlarGosterilmesin { get; set; }

        [OctaOptionInfo(81)]
        public bool KaptanDATOnayIslemindeEvrakOtomatikGIBeGonderilsin { get; set; }

        [OctaOptionInfo(82)]
        public bool DatOnaylamaYuklemeTeslimTarihindeOlsun { get; set; }

        [OctaOptionInfo(83)]
        public bool DepoDatSeriAractanAlsin { get; set; }

        [OctaOptionInfo(84, "Çarşaf")]
        public bool LdmSevkiyatiDepodanOlsun { get; set; }

        /// <summary>
        /// 85 to 89 use "Seri&amp;SKT İşlemleri"; 110 to 112 reuse the same label further down.
        /// </summary>
        [OctaOptionInfo(85, "Seri&SKT İşlemleri")]
        public bool SktKullanilsin { get; set; }

        [OctaOptionInfo(86, "Seri&SKT İşlemleri")]
        public bool GiristeSktSorulsun { get; set; }

        [OctaOptionInfo(87, "Seri&SKT İşlemleri")]
        public bool CikistaSktSorulsun { get; set; }

        [OctaOptionInfo(88, "Seri&SKT İşlemleri")]
        public bool SevkIslemlerindeSktSorulsun { get; set; }

        /// <summary>
        /// SktTuketimSekli is the only property with an initializer: it starts as the string "0",
        /// so reading it before any assignment gives "0" rather than null.
        /// </summary>
        [OctaOptionInfo(89, "Seri&SKT İşlemleri")]
        public string SktTuketimSekli { get; set; } = "0";

        /// <summary>
        /// 90 and 91 are both strings and the only entries labelled "Kritik Stok Seviyesi
        /// İşlemleri".
        /// </summary>
        [OctaOptionInfo(90, "Kritik Stok Seviyesi İşlemleri")]
        public string KritikStokSeviyesiMailGonderimToListesi { get; set; }

        [OctaOptionInfo(91, "Kritik Stok Seviyesi İşlemleri")]
        public string KritikStokSeviyesiMailGonderimCcListesi { get; set; }

        [OctaOptionInfo(92, "Rapor İşlemleri")]
        public string DepoBakiyeFiyatlandirmaRaporId { get; set; }

        [OctaOptionInfo(93, "Sevk İşlemleri")]
        public bool WebSevkSayimKontrol { get; set; }

        /// <summary>
        /// 94 to 99 share "Depo İşlemleri"; 104 and 122, declared further down, carry the same
        /// label.
        /// </summary>
        [OctaOptionInfo(94, "Depo İşlemleri")]
        public bool EvrakBazindaStokHareketYonetilsin { get; set; }

        [OctaOptionInfo(95, "Depo İşlemleri")]
        public string StokHareketYonetilenEvrakTipleri { get; set; }

        [OctaOptionInfo(96, "Depo İşlemleri")]
        public bool StokHareketeYazDepoBazindaYapilsin { get; set; }

        [OctaOptionInfo(97, "Depo İşlemleri")]
        public bool DepoCikisFisiOlustur { get; set; }

        [OctaOptionInfo(98, "Depo İşlemleri")]
        public bool DepoHucreTakibiYapilsin { get; set; }

        [OctaOptionInfo(99, "Depo İşlemleri")]
        public bool WebdeHareketDegerleriDegistirilsin { get; set; }

        /// <summary>
        /// 100 has no label, though 99 and 101 on either side of it do.
        /// </summary>
        [OctaOptionInfo(100)]
        public bool StockTalepAracDatSerisi { get; set; }

        /// <summary>
        /// 101 and 102 share "Sevk İşlemleri" with 93 above.
        /// </summary>
        [OctaOptionInfo(101, "Sevk İşlemleri")]
        public string SevkYetkiliMails { get; set; }

        [OctaOptionInfo(102, "Sevk İşlemleri")]
        public string SevkBilgilendirmeMails { get; set; }

        /// <summary>
        /// 103 is the first "B2B İşlemleri" entry; 109, 113, 119, 121 and 123 use it too.
        /// </summary>
        [OctaOptionInfo(103, "B2B İşlemleri")]
        public bool KontrolB2bStokYok { get; set; }

        [OctaOptionInfo(104, "Depo İşlemleri")]
        public bool MalKabulIslemTamamlaHareketIsle { get; set; }

        [OctaOptionInfo(105)]
        public bool UrunListesiFiyatStokKarti { get; set; }

        [OctaOptionInfo(106, "Ürün Listesi")]
        public bool UrunListesinERPKoduGosterilsin { get; set; }

        [OctaOptionInfo(107)]
        public bool StockHareketListesindeNetTutarKullanilsin { get; set; }

        /// <summary>
        /// UrunListesindeStokListesiKacarAdetAktarılacak is also a string, so numeric use needs
        /// parsing.
        /// </summary>
        [OctaOptionInfo(108, "Ürün Listesi")]
        public string UrunListesindeStokListesiKacarAdetAktarılacak { get; set; }

        [OctaOptionInfo(109, "B2B İşlemleri")]
        public bool GorselYoksaUstKategoriGorselKullan { get; set; }

        [OctaOptionInfo(110, "Seri&SKT İşlemleri")]
        public bool SeriKullanilsin { get; set; }

        [OctaOptionInfo(111, "Seri&SKT İşlemleri")]
        public bool GiristeSeriSorulsun { get; set; }

        [OctaOptionInfo(112, "Seri&SKT İşlemleri")]
        public bool CikistaSerisorulsun { get; set; }

        [OctaOptionInfo(113, "B2B İşlemleri")]
        public bool AdetMiktarGosterilsin { get; set; }

        /// <summary>
        /// 114, 115, 117 and 118 share "Ürün, Stok ve Fiyat İşlemleri", while 116 between them has
        /// its own "Bakiye Hesaplama İşlemleri" label.
        /// </summary>
        [OctaOptionInfo(114, "Ürün, Stok ve Fiyat İşlemleri")]
        public bool StokErpdenOkunsun { get; set; }

        [OctaOptionInfo(115, "Ürün, Stok ve Fiyat İşlemleri")]
        public bool TanimliYetkiliUrunIzinVerilsin { get; set; }

        [OctaOptionInfo(116, "Bakiye Hesaplama İşlemleri")]
        public bool BakiyeKontrolHesaplamaYeniSistemeGoreYapilsin { get; set; }

        [OctaOptionInfo(117, "Ürün, Stok ve Fiyat İşlemleri")]
        public bool OzelFiyatliUrunlerinNetFiyatiHesaplansin { get; set; }

        [OctaOptionInfo(118, "Ürün, Stok ve Fiyat İşlemleri")]
        public bool SayimdaKilitliUrunlerGelmesin { get; set; }

        /// <summary>
        /// From here declaration order departs from the numbers: 119, 123, 120, 121, 124, 122. Each
        /// of 1 to 124 still appears exactly once, so sorting by number gives a different order
        /// from the file.
        /// </summary>
        [OctaOptionInfo(119, "B2B İşlemleri")]
        public string B2CFiyatListesiKodu { get; set; }

        /// <summary>
        /// 123 is declared before 120 and holds its value as a string.
        /// </summary>
        [OctaOptionInfo(123, "B2B İşlemleri")]
        public string B2CDernekKampanyaIskDegeri { get; set; }

        /// <summary>
        /// 120 joins 106, 108 and 124 under "Ürün Listesi".
        /// </summary>
        [OctaOptionInfo(120, "Ürün Listesi")]
        public bool HizliUrunEkleme { get; set; }

        [OctaOptionInfo(121, "B2B İşlemleri")]
        public string B2CFarkliBirimSatilacakUrun { get; set; }

        [OctaOptionInfo(124, "Ürün Listesi")]
        public bool UreticiKoduZorunluOlmasın { get; set; }

        /// <summary>
        /// 122 is declared last, under "Depo İşlemleri" with 94 to 99 and 104.
        /// </summary>
        [OctaOptionInfo(122, "Depo İşlemleri")]
        public string TalepVarsayilanBirimKodu { get; set; }
    }
}
