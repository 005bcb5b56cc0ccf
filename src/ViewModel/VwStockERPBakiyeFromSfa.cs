/*
 * Maps rows of the VwStockERPBakiyeFromSfa view to one wide record per stock item. The record
 * holds the item's master data, its classification codes and descriptions, and three families of
 * balances, each with up to three unit levels. Properties without NotMapped are filled from view
 * columns of the same name. The NotMapped group at the end is never read from the view, so it
 * keeps its zero or null values until code assigns them after loading. The DefaultValue attributes
 * only describe defaults and assign nothing.
 */
using Telvenor.Model.General;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// The Table attribute points the mapping at the view by name, so a renamed or removed view
    /// column breaks loading of this type.
    /// </summary>
    [Table("VwStockERPBakiyeFromSfa")]
    public class VwStockERPBakiyeFromSfa : ModelCoreBase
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
        /// Nullable, unlike most ids here, so a stock row with no default unit still loads, with
        /// null here.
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
        /// Bakiye, Bakiye2 and Bakiye3 form a triple next to BirimKodum, BirimKod2 and BirimKod3.
        /// Only the first level is non-nullable, so a missing second or third level shows up as
        /// null rather than zero.
        /// </summary>
        public double Bakiye { get; set; }
        public double? Bakiye2 { get; set; }
        public double? Bakiye3 { get; set; }
        public string BirimKodum { get; set; }
        public string BirimKod2 { get; set; }
        public string BirimKod3 { get; set; }
        /// <summary>
        /// The physical balance repeats the same three-level pattern with its own unit-code fields,
        /// FizikiBirimKodum to FizikiBirimKod3.
        /// </summary>
        public double FizikiBakiye { get; set; }
        public double? FizikiBakiye2 { get; set; }
        public double? FizikiBakiye3 { get; set; }
        public string FizikiBirimKodum { get; set; }
        public string FizikiBirimKod2 { get; set; }
        public string FizikiBirimKod3 { get; set; }
        /// <summary>
        /// The RevervBakiye triple has no unit-code properties of its own in this class.
        /// </summary>
        public double RevervBakiye { get; set; }
        public double? RevervBakiye2 { get; set; }
        public double? RevervBakiye3 { get; set; }
        public bool AdDegistir { get; set; }
        public string DigerAd { get; set; }

        /// <summary>
        /// DefaultValue is metadata only. SktKullanilsin starts false because that is the default
        /// for bool, not because of the attribute.
        /// </summary>
        [DefaultValue(false)]

        public bool SktKullanilsin { get; set; }

        /// <summary>
        /// These two also have explicit false initializers, which match what bool would hold
        /// anyway.
        /// </summary>
        [DefaultValue(false)]
        public bool GiristeSktKullan { get; set; } = false;

        [DefaultValue(false)]
        public bool CikistaSktKullan { get; set; } = false;

        [DefaultValue(false)]

        public bool GiristeSeriKullan { get; set; }
        
        [DefaultValue(false)]

        public bool CikistaSeriKullan { get; set; }

        /// <summary>
        /// There is no initializer, so a newly constructed instance holds false here despite
        /// DefaultValue(true), until a loaded row or a caller sets it.
        /// </summary>
        [DefaultValue(true)]
        public bool SeriBarkoddanOkunsun { get;set; }

        /// <summary>
        /// The start and end indexes both default to 0. This class does not check that the start
        /// index is at most the end index.
        /// </summary>
        [DefaultValue(0)]
        public int SeriBarkodBaslangicIndex { get; set;}

        [DefaultValue(0)]
        public int SeriBarkodBitisIndex { get; set;}

        /// <summary>
        /// The Arac balance triple and its unit codes mirror the mapped balance groups but are
        /// excluded from the view mapping. AracBakiye is 0 and the rest are null until code fills
        /// them.
        /// </summary>
        [NotMapped]
        public double AracBakiye { get; set; }
        [NotMapped]
        public double? AracBakiye2 { get; set; }

        [NotMapped]
        public double? AracBakiye3 { get; set; }

        [NotMapped]
        public string AracBirimKodum { get; set; }
        [NotMapped]
        public string AracBirimKod2 { get; set; }
        [NotMapped]

        public string AracBirimKod3 { get; set; }
        /// <summary>
        /// BirimId, BirimId2 and BirimId3 are unmapped longs, so each stays 0 unless assigned after
        /// the row is loaded.
        /// </summary>
        [NotMapped]

        public long BirimId { get;set; }

        [NotMapped]
        public long BirimId2 { get;set; }

        [NotMapped]
        public long BirimId3 { get;set; }

        /// <summary>
        /// DepoSira is unmapped and reads 0 unless code sets it.
        /// </summary>
        [NotMapped]
        public int DepoSira { get; set; }
    }
}
