/*
 * Maps VwStockMasterInfo rows to a full stock master record. The record holds classification codes
 * and descriptions, a three-level balance with its unit codes, the name override, and the expiry
 * and serial settings. Birims is excluded from the view mapping and starts as an empty list, so
 * the item's units must be loaded separately and added to it. Every other property is filled from
 * the view column of the same name.
 */
using Telvenor.Model.General;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// The Table attribute binds this type to the view by name. Column names must match the
    /// property names.
    /// </summary>
    [Table("VwStockMasterInfo")]
    public class VwStockMasterInfo : ModelCoreBase
    {
        public string Kod { get; set; }

        public string Adi { get; set; }

        public string KisaAdi { get; set; }

        public int Kirilim { get; set; }

        public int UstStockId { get; set; }

        public int StockSeviyeTipId { get; set; }

        public bool Kilit { get; set; }

        public int DepoId { get; set; }

        public bool ZimmetEdilebilir { get; set; }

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
        /// Nullable, so a stock with no default unit still loads, with null here.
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

        public int Stoksayisi { get; set; }

        public bool MobileAcik { get; set; }

        public bool WebAcik { get; set; }

        public double AlisFiyat { get; set; }

        public string KodAdi { get; set; }

        public bool Depozito { get; set; }

        public string ERPKodu { get; set; }

        public long OlusturanIdBilgi { get; set; }

        public long DegistirenIdBilgi { get; set; }

        public string YasakliKisiStok { get; set; }

        public string YasakliKisiMarka { get; set; }

        /// <summary>
        /// Only the first balance level is non-nullable. Bakiye2 and Bakiye3 are null when the view
        /// gives no second or third level, and they sit beside the unit codes BirimKodum, BirimKod2
        /// and BirimKod3.
        /// </summary>
        public double Bakiye { get; set; }

        public double? Bakiye2 { get; set; }

        public double? Bakiye3 { get; set; }

        public string BirimKodum { get; set; }

        public string BirimKod2 { get; set; }

        public string BirimKod3 { get; set; }

        /// <summary>
        /// AdDegistir and DigerAd are stored side by side. This class does not switch Adi to
        /// DigerAd on its own.
        /// </summary>
        public bool AdDegistir { get; set; }

        public string DigerAd { get; set; }

        /// <summary>
        /// DefaultValue is descriptive metadata. The false values come from the bool default, and
        /// on the two properties that have them, from their initializers.
        /// </summary>
        [DefaultValue(false)]
        public bool SktKullanilsin { get; set; }

        [DefaultValue(false)]
        public bool GiristeSktKullan { get; set; } = false;

        [DefaultValue(false)]
        public bool CikistaSktKullan { get; set; } = false;

        [DefaultValue(false)]
        public bool GiristeSeriKullan { get; set; }

        [DefaultValue(false)]
        public bool CikistaSeriKullan { get; set; }

        /// <summary>
        /// No initializer, so a fresh instance holds false here despite DefaultValue(true), until a
        /// row or caller sets it.
        /// </summary>
        [DefaultValue(true)]
        public bool SeriBarkoddanOkunsun { get; set; }

        /// <summary>
        /// The start and end indexes default to 0, and this class does not check their order.
        /// </summary>
        [DefaultValue(0)]
        public int SeriBarkodBaslangicIndex { get; set; }

        [DefaultValue(0)]
        public int SeriBarkodBitisIndex { get; set; }

        /// <summary>
        /// NotMapped, so querying the view never fills Birims. It starts as an empty list rather
        /// than null, so code can add to it straight away.
        /// </summary>
        [NotMapped]
        public List<StockBirim> Birims { get; set; } = new List<StockBirim>();

        public string VarsayilanBirimBarkod { get; set; }

        public string BarkodKodAd { get; set; }

        /// <summary>
        /// Palet is nullable, so it can be true, false or unset.
        /// </summary>
        public bool? Palet {get;set;}
    }
}
