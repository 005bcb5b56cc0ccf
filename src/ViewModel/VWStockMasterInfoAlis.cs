/*
 * Read model over the database view VwStockMasterInfoAlis. It lists stock item ids, tax rates,
 * prices, balances and flags, next to codes and descriptions for group, codes, GTIP, manufacturer,
 * unit, brand, depot and an Ust item. It derives from ModelCoreBase, not ModelBase like the other
 * view classes here.
 */
using Telvenor.Model.General;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// The integer ids are non-nullable int, so the view must supply a value for each;
    /// VarsayilanBirimId is the only int? among them.
    /// </summary>
    [Table("VwStockMasterInfoAlis")]
    public class VwStockMasterInfoAlis : ModelCoreBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }

        public int Kirilim { get; set; }
        /// <summary>
        /// UstStockId pairs with UstUrunKayitTipiId, UstKod and UstAdi further down.
        /// </summary>
        public int UstStockId { get; set; }
        public int StockSeviyeTipId { get; set; }

        public bool Kilit { get; set; }
        public int DepoId { get; set; }


        public bool ZimmetEdilebilir { get; set; }

        /// <summary>
        /// GTIPId, UreticiId, GrupId and Kod1Id–Kod5Id sit beside *Kodu and *Aciklama text fields
        /// of the same prefix below.
        /// </summary>
        public int GTIPId { get; set; }

        public bool PaketMi { get; set; }

        public int UreticiId { get; set; }

        public int GrupId { get; set; }

        public int Kod1Id { get; set; }

        public int Kod2Id { get; set; }

        public int Kod3Id { get; set; }
        public int Kod4Id { get; set; }
        public int Kod5Id { get; set; }

        public int SatisKdv { get; set; }

        public int AlisKdv { get; set; }

        public double PerakendeFiyat { get; set; }

        public int UrunKayitTipiId { get; set; }

        public bool SeriTakibi { get; set; }

        /// <summary>
        /// The text fields follow one pattern: Kod1Kodu and Kod1Aciklama sit beside Kod1Id,
        /// GrupKodu and GrupAciklama beside GrupId, and so on through GTIP and manufacturer.
        /// </summary>
        public string Kod1Kodu { get; set; }
        public string Kod1Aciklama { get; set; }
        public string GrupKodu { get; set; }


        public string GrupAciklama { get; set; }
        public string Kod2Kodu { get; set; }
        public string Kod2Aciklama { get; set; }

        public string Kod3Kodu { get; set; }
        public string Kod3Aciklama { get; set; }

        public string Kod4Kodu { get; set; }
        public string Kod4Aciklama { get; set; }

        public string Kod5Kodu { get; set; }
        public string Kod5Aciklama { get; set; }

        public string GTIPKodu { get; set; }
        public string GTIPAciklama { get; set; }

        public string UreticiKodu { get; set; }
        public string UreticiUnvan { get; set; }
        public string UreticiKisaAdi { get; set; }


        /// <summary>
        /// Nullable unlike the other ids, so a stock row without a default unit can still be read.
        /// </summary>
        public int? VarsayilanBirimId { get; set; }

        public string BirimKod { get; set; }
        public string BirimAciklama { get; set; }
        public string BirimTPBirim { get; set; }

        public int UstUrunKayitTipiId { get; set; }
        public string UstKod { get; set; }
        public string UstAdi { get; set; }
        public int MarkaId { get; set; }
        public bool Onayli { get; set; }
        public string MarkaKod { get; set; }
        public string MarkaAciklama { get; set; }


        /// <summary>
        /// Category data comes only as text here (AltKategori, AltAltKategori and AltAltKategori2),
        /// with no id fields.
        /// </summary>
        public string AltKategoriKod { get; set; }

        public string AltKategoriAciklama { get; set; }

        public string DepoKodu { get; set; }
        public string DepoAdi { get; set; }
        public string UrunKayitTipi { get; set; }

        public string StockSeviyeTip { get; set; }
        public string UrunTipAdi { get; set; }
        public string AltAltKategori { get; set; }
        public string AltAltKategori2 { get; set; }
        public string VarsayilanResimPath { get; set; }
        /// <summary>
        /// Stoksayisi is an int count, while the balances below are doubles.
        /// </summary>
        public int Stoksayisi { get; set; }
        public bool MobileAcik { get; set; }
        public bool WebAcik { get; set; }
        public double AlisFiyat { get; set; }
        public string KodAdi { get; set; }
        public bool Depozito { get; set; }
        public string ERPKodu { get; set; }
        /// <summary>
        /// These two get false both from the initializer and as DefaultValue metadata.
        /// </summary>
        [DefaultValue(false)]
        public bool GiristeSktKullan { get; set; } = false;
        [DefaultValue(false)]
        public bool CikistaSktKullan { get; set; } = false;

        /// <summary>
        /// Audit ids are long here, where CustomerData and StockData use int?.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }

        public long DegistirenIdBilgi { get; set; }

        /// <summary>
        /// Both are plain strings, so the view supplies them as text rather than as ids or flags.
        /// </summary>
        public string YasakliKisiStok { get; set; }
        public string YasakliKisiMarka { get; set; }

        /// <summary>
        /// Bakiye is always a number, while Bakiye2 and Bakiye3 may be null; the unit codes
        /// BirimKodum, BirimKod2 and BirimKod3 follow them.
        /// </summary>
        public double Bakiye { get; set; }
        public double? Bakiye2 { get; set; }
        public double? Bakiye3 { get; set; }

        public string BirimKodum { get; set; }
        public string BirimKod2 { get; set; }
        public string BirimKod3 { get; set; }
        public string UreticiStokKodu { get; set; }

        /// <summary>
        /// From here on DefaultValue is only metadata and there are no initializers, so every flag
        /// starts as false and both index fields as 0.
        /// </summary>
        [DefaultValue(false)]
        public bool SktKullanilsin { get; set; }

        [DefaultValue(false)]
        public bool GiristeSeriKullan { get; set; }

        [DefaultValue(false)]
        public bool CikistaSeriKullan { get; set; }

        /// <summary>
        /// Despite DefaultValue(true), a new instance has false here until the view or code sets
        /// it.
        /// </summary>
        [DefaultValue(true)]
        public bool SeriBarkoddanOkunsun { get; set; }

        [DefaultValue(0)]
        public int SeriBarkodBaslangicIndex { get; set; }

        [DefaultValue(0)]
        public int SeriBarkodBitisIndex { get; set; }

        public string VarsayilanBirimBarkod { get; set; }

        public string BarkodKodAd { get; set; }

    }
}
