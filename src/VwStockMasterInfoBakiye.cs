/*
 * Maps rows of VwStockMasterInfoBakiye: the stock columns of VwStockListesiInfo with int ids
 * instead of long?, plus text fields named YasakliKisi and three balance values, each next to a
 * unit code. It has no FonOrani column.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// The string given here is the source name, so renaming the class does not change the binding.
    /// </summary>
    [Table("VwStockMasterInfoBakiye")]
    public class VwStockMasterInfoBakiye : ModelBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        /// <summary>
        /// Kirilim and the ids are non-nullable int here, so they cannot hold null and go no higher
        /// than 2,147,483,647, unlike the long? ids in VwStockListesiInfo.
        /// </summary>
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
        /// <summary>
        /// The tax columns are int here but long? in VwStockListesiInfo.
        /// </summary>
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
        /// VarsayilanBirimId is the only nullable id in this class.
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
        /// <summary>
        /// Stoksayisi is an int here, matching the tree DTO data but not the long? in the other
        /// views.
        /// </summary>
        public int Stoksayisi { get; set; }
        public bool MobileAcik { get; set; }
        public bool WebAcik { get; set; }
        public double AlisFiyat { get; set; }
        public string KodAdi { get; set; }
        public bool Depozito { get; set; }
        public string ERPKodu { get; set; }
        /// <summary>
        /// The creator and changer ids stay long even though the other ids here are int.
        /// </summary>
        public long OlusturanIdBilgi { get; set; }
        public long DegistirenIdBilgi { get; set; }
        /// <summary>
        /// These are text columns here, while the VwStockYas* views express the same idea with a
        /// bool YasakliMi.
        /// </summary>
        public string YasakliKisiStok { get; set; }
        public string YasakliKisiMarka { get; set; }
        /// <summary>
        /// Bakiye is required, while Bakiye2 and Bakiye3 are nullable, so an absent second or third
        /// balance arrives as null rather than 0.
        /// </summary>
        public double Bakiye { get; set; }
        public double? Bakiye2 { get; set; }
        public double? Bakiye3 { get; set; }
        /// <summary>
        /// BirimKodum is a separate column from BirimKod above. It sits with BirimKod2 and
        /// BirimKod3 beside the three balances.
        /// </summary>
        public string BirimKodum { get; set; }
        public string BirimKod2 { get; set; }
        public string BirimKod3 { get; set; }
    }
}
