/*
 * Maps each row of VwStockListesiInfo to one flat object with a property per column. Most ids are
 * long? and can hold null, and many of them sit beside text columns with the same prefix. The last
 * block holds bool and int settings marked with DefaultValue attributes.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// The string here, not the class name, picks the source; renaming the class leaves the mapping
    /// as it is.
    /// </summary>
    [Table("VwStockListesiInfo")]
    public class VwStockListesiInfo : ModelBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        /// <summary>
        /// Kirilim, UstStockId and the other ids are long? here, but int in VwStockMasterInfoBakiye
        /// and GetStockAnaGrupKirilimListesiDtoData, so copying them needs a conversion and a
        /// choice for null.
        /// </summary>
        public long? Kirilim { get; set; }
        public long? UstStockId { get; set; }
        public long? StockSeviyeTipId { get; set; }
        public bool Kilit { get; set; }
        public long? DepoId { get; set; }
        public bool ZimmetEdilebilir { get; set; }
        public long? GTIPId { get; set; }
        public bool PaketMi { get; set; }
        public long? UreticiId { get; set; }
        public long? GrupId { get; set; }
        /// <summary>
        /// Kod1Id to Kod5Id each have Kodu and Aciklama text columns with the same prefix further
        /// down; a new slot needs all three.
        /// </summary>
        public long? Kod1Id { get; set; }
        public long? Kod2Id { get; set; }
        public long? Kod3Id { get; set; }
        public long? Kod4Id { get; set; }
        public long? Kod5Id { get; set; }
        /// <summary>
        /// SatisKdv and AlisKdv are long?, so they hold whole numbers only, or null.
        /// </summary>
        public long? SatisKdv { get; set; }
        public long? AlisKdv { get; set; }
        /// <summary>
        /// FonOrani, PerakendeFiyat and AlisFiyat are non-nullable doubles, so a row always has a
        /// number for each.
        /// </summary>
        public double FonOrani { get; set; }
        public double PerakendeFiyat { get; set; }
        public long? UrunKayitTipiId { get; set; }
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
        public long? VarsayilanBirimId { get; set; }
        public string BirimKod { get; set; }
        public string BirimAciklama { get; set; }
        public string BirimTPBirim { get; set; }
        public long? UstUrunKayitTipiId { get; set; }
        public string UstKod { get; set; }
        public string UstAdi { get; set; }
        public long? MarkaId { get; set; }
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
        /// <summary>
        /// A long? here but an int in VwStockMasterInfoBakiye and in the tree DTO data, so copies
        /// need a conversion and null handling.
        /// </summary>
        public long? Stoksayisi { get; set; }
        public bool MobileAcik { get; set; }
        public bool WebAcik { get; set; }
        public double AlisFiyat { get; set; }
        public string KodAdi { get; set; }
        public bool Depozito { get; set; }
        public string ERPKodu { get; set; }
        /// <summary>
        /// The creator and changer ids are non-nullable long, unlike most ids in this class.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }
        public long DegistirenIdBilgi { get; set; }
        public long? MenseiId { get; set; }
        public string MenseiAdi { get; set; }
        public string UreticiStokKodu { get; set; }
        /// <summary>
        /// Palet is bool?, so it has three states: true, false and null.
        /// </summary>
        public bool? Palet { get; set; }
        public int? DepoSira { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// The purchase and sale currency ids are nullable, and each is followed by text icon and
        /// description columns.
        /// </summary>
        public long? AlisParaBirimiId { get; set; }
        public long? SatisParaBirimiId { get; set; }
        public string AlisParaBirimiIcon { get; set; }
        public string AlisParaBirimiAciklama { get; set; }
        public string SatisParaBirimiAciklama { get; set; }
        public string SatisParaBirimiIcon { get; set; }
        /// <summary>
        /// DefaultValue from System.ComponentModel only records a default for tools that read it
        /// and does not assign the value. SktKullanilsin starts false from the language default.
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
        /// There is no initializer, so a new instance holds false even though the attribute says
        /// true; anything that needs true must set it.
        /// </summary>
        [DefaultValue(true)]
        public bool SeriBarkoddanOkunsun { get; set; }
        /// <summary>
        /// The start and end indexes both begin at 0, set both by the attribute and by the
        /// initializer.
        /// </summary>
        [DefaultValue(0)]
        public int SeriBarkodBaslangicIndex { get; set; } = 0;
        [DefaultValue(0)]
        public int SeriBarkodBitisIndex { get; set; } = 0;
        /// <summary>
        /// Like the other flags here, B2CKullan starts false.
        /// </summary>
        [DefaultValue(false)]
        public bool B2CKullan { get; set; }
    }
}
