/*
 * Bundles one row's stock columns with several further groups: three groups of balance figures,
 * six Isk values, flags such as FavoriMi, Kampanyali and OzelFiyatli, and two ParaBirimi ids. The
 * stock columns are the same set as in the other stock row classes. It derives from ModelCoreBase
 * rather than ModelBase and carries no Table attribute, so no database object name is attached to
 * it here, and whatever code fills it decides where each value comes from. Nearly every id is
 * plain int, which cannot hold NULL or a value past int.MaxValue (2,147,483,647).
 */
namespace GalbeLor.Stock.Model.ViewModel;

using Telvenor.Model.General;

public class VwStockBakiyeOzelFiyat:ModelCoreBase                                                                                                                            {
      public string Kod { get; set; }

      public string Adi { get; set; }

      public string KisaAdi { get; set; }

      public int Kirilim { get; set; }

      /// <summary>
      /// UstStockId is int here but long? in VwKategoriStockListesiInfo, so a row without this
      /// value cannot be represented. Any copying between the two classes has to handle that case.
      /// </summary>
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

      public string? Kod1Kodu { get; set; }

      public string? Kod1Aciklama { get; set; }

      public string? GrupKodu { get; set; }

      public string? GrupAciklama { get; set; }
      
      public string? Kod2Kodu { get; set; }
      
      public string? Kod2Aciklama { get; set; }

      public string? Kod3Kodu { get; set; }

      public string? Kod3Aciklama { get; set; }

      public string? Kod4Kodu { get; set; }

      public string? Kod4Aciklama { get; set; }
      
      public string? Kod5Kodu { get; set; }
      
      public string? Kod5Aciklama { get; set; }

      public string? GTIPKodu { get; set; }

      public string? GTIPAciklama { get; set; }

      public string? UreticiKodu { get; set; }

      public string? UreticiUnvan { get; set; }

      public string? UreticiKisaAdi { get; set; }

      public int? VarsayilanBirimId { get; set; }

      public string? BirimKod { get; set; }

      public string? BirimAciklama { get; set; }

      public string? BirimTPBirim { get; set; }

      public int UstUrunKayitTipiId { get; set; }

      public string? UstKod { get; set; }

      public string? UstAdi { get; set; }

      public int MarkaId { get; set; }

      public bool Onayli { get; set; }

      public string? MarkaKod { get; set; }

      public string? MarkaAciklama { get; set; }

      public string? AltKategoriKod { get; set; }

      public string? AltKategoriAciklama { get; set; }
      
      public string? DepoKodu { get; set; }
      
      public string? DepoAdi { get; set; }

      public string? UrunKayitTipi { get; set; }

      public string? StockSeviyeTip { get; set; }

      public string? UrunTipAdi { get; set; }

      public string? AltAltKategori { get; set; }

      public string? AltAltKategori2 { get; set; }

      public string? VarsayilanResimPath { get; set; }

      public int Stoksayisi { get; set; }

      public bool MobileAcik { get; set; }

      public bool WebAcik { get; set; }

      public double AlisFiyat { get; set; }
      
      public string KodAdi { get; set; }

      public bool Depozito { get; set; }

      public string? ERPKodu { get; set; }

      public long OlusturanIdBilgi { get; set; }

      public long DegistirenIdBilgi { get; set; }
      
      /// <summary>
      /// Both YasakliKisi columns are plain string without the ? mark used on most text here,
      /// though a string property still holds null when nothing sets it.
      /// </summary>
      public string YasakliKisiStok { get; set; }

      public string YasakliKisiMarka { get; set; }

      /// <summary>
      /// Bakiye is required, while Bakiye2 and Bakiye3 are optional and pair with BirimKodum,
      /// BirimKod2 and BirimKod3. The Fiziki and Reverv groups below repeat this three-slot layout,
      /// except that the Reverv group has no unit-code properties of its own.
      /// </summary>
      public double Bakiye { get; set; }

      public double? Bakiye2 { get; set; }

      public double? Bakiye3 { get; set; }

      public string? BirimKodum { get; set; }

      public string? BirimKod2 { get; set; }

      public string? BirimKod3 { get; set; }
      
      public double FizikiBakiye { get; set; }

      public double? FizikiBakiye2 { get; set; }

      public double? FizikiBakiye3 { get; set; }

      public string? FizikiBirimKodum { get; set; }

      public string? FizikiBirimKod2 { get; set; }

      public string? FizikiBirimKod3 { get; set; }
      
      public double RevervBakiye { get; set; }

      public double? RevervBakiye2 { get; set; }

      public double? RevervBakiye3 { get; set; }

     /// <summary>
     /// Isk1 to Isk6 are six independent doubles with no calculation here, so any combined value
     /// has to be worked out by the caller.
     /// </summary>
     public double Isk1 { get; set; }

     public double Isk2 { get; set; }

     public double Isk3 { get; set; }

     public double Isk4 { get; set; }

     public double Isk5 { get; set; }

     public double Isk6 { get; set; }

     public double BakiyeKontrol { get; set; }

     public bool FavoriMi { get; set; }

     /// <summary>
     /// This DateTime is non-nullable, so a row that never sets it keeps DateTime.MinValue.
     /// </summary>
     public DateTime StokGirisTarihi { get; set; }

     public bool Kampanyali { get; set; }
     /// <summary>
     /// KampanyaDetays is one nullable string beside the Kampanyali flag, and nothing here ties the
     /// two together, so either can be set without the other.
     /// </summary>
     public string? KampanyaDetays { get; set; }

     public bool OzelFiyatli { get; set; }
    
     /// <summary>
     /// Unlike the int ids above, these two are long?, so a missing value stays null instead of
     /// becoming 0.
     /// </summary>
     public long? AlisParaBirimiId { get; set; }

     public long? SatisParaBirimiId { get; set; }

     public string? SatisParaBirimiIcon { get; set; }
     
     public string? Aciklama { get; set; }
}
