/*
 * Maps rows of VwStockMasterInfoBolgeBazli: the stock columns of VwStockListesiInfo with the same
 * long? ids, plus the YasakliKisi text fields, Rut columns and a TanimlananBakiye amount. It
 * leaves out FonOrani and the later columns of VwStockListesiInfo, such as the currency columns
 * and the DefaultValue settings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// Changing this string, not the class name, changes which source the class binds to.
    /// </summary>
    [Table("VwStockMasterInfoBolgeBazli")]
    public class VwStockMasterInfoBolgeBazli : ModelBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        /// <summary>
        /// The ids use long? as in VwStockListesiInfo, not int as in VwStockMasterInfoBakiye, so
        /// values copy between this class and VwStockListesiInfo without conversion.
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
        public long? Kod1Id { get; set; }
        public long? Kod2Id { get; set; }
        public long? Kod3Id { get; set; }
        public long? Kod4Id { get; set; }
        public long? Kod5Id { get; set; }
        public long? SatisKdv { get; set; }
        public long? AlisKdv { get; set; }
        /// <summary>
        /// No FonOrani column comes between AlisKdv and PerakendeFiyat here, unlike in
        /// VwStockListesiInfo.
        /// </summary>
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
        /// Stoksayisi is long? here, as in VwStockListesiInfo.
        /// </summary>
        public long? Stoksayisi { get; set; }
        public bool MobileAcik { get; set; }
        public bool WebAcik { get; set; }
        public double AlisFiyat { get; set; }
        public string KodAdi { get; set; }
        public bool Depozito { get; set; }
        public string ERPKodu { get; set; }
        /// <summary>
        /// The creator and changer ids are non-nullable long, as in the other stock views.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }
        public long DegistirenIdBilgi { get; set; }
        /// <summary>
        /// The same YasakliKisi text columns as VwStockMasterInfoBakiye.
        /// </summary>
        public string YasakliKisiStok { get; set; }
        public string YasakliKisiMarka { get; set; }
        /// <summary>
        /// RutId is a non-nullable long, unlike the other ids here, so each row carries exactly one
        /// Rut value together with its code and description.
        /// </summary>
        public string RutKodu { get; set; }
        public long RutId { get; set; }
        public string RutAciklama { get; set; }
        /// <summary>
        /// TanimlananBakiye is a non-nullable double and is the only balance column in this class.
        /// </summary>
        public double TanimlananBakiye { get; set; }
    }
}
