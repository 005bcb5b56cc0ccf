/*
 * Maps the VwBBSStockMasterInfoKantar view on ModelCoreBase, flattening a stock row together with
 * the codes and descriptions of its related records. Its members match VwStockListesiInfo2 through
 * EskiAdi. It adds KiymetMi, MiktarMi, BakiyeTipeGoreTakipEdilsin, SalonMu, HariciMi, Kantar,
 * CanliHayvan, CanliHayvanMi and FireOrani, and it lacks MeslekGrupAdi. The two classes also sit
 * on different base classes, so a by-name copy between them leaves the extra members unset.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwBBSStockMasterInfoKantar")]
    public class VwBBSStockMasterInfoKantar : ModelCoreBase
    {
        public string Kod { get; set; }

        public string Adi { get; set; }

        public string KisaAdi { get; set; }

        /// <summary>
        /// Kirilim and UstStockId are long? here, while StockAktar holds an int Kirilim and a
        /// string UstStockId, so moving values between them needs conversion and a null check.
        /// </summary>
        public long? Kirilim { get; set; }

        public long? UstStockId { get; set; }

        public long? StockSeviyeTipId { get; set; }

        /// <summary>
        /// Non-nullable bools such as Kilit have no null state in the model, so the view needs a
        /// value for them in each row.
        /// </summary>
        public bool Kilit { get; set; }

        public long? DepoId { get; set; }

        public bool ZimmetEdilebilir { get; set; }

        public long? GTIPId { get; set; }

        public bool PaketMi { get; set; }

        public long? UreticiId { get; set; }

        public long? GrupId { get; set; }

        /// <summary>
        /// Each of Kod1Id to Kod5Id has a matching Kodu and Aciklama pair further down, carried as
        /// separate columns of the same row.
        /// </summary>
        public long? Kod1Id { get; set; }

        public long? Kod2Id { get; set; }

        public long? Kod3Id { get; set; }

        public long? Kod4Id { get; set; }

        public long? Kod5Id { get; set; }

        /// <summary>
        /// SatisKdv and AlisKdv are nullable whole-number longs, unlike the non-null double price
        /// fields PerakendeFiyat and AlisFiyat.
        /// </summary>
        public long? SatisKdv { get; set; }

        public long? AlisKdv { get; set; }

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
        /// Stoksayisi is long? here but int in the DTO payloads, so copying it there needs a cast
        /// and a default for null.
        /// </summary>
        public long? Stoksayisi { get; set; }

        public bool MobileAcik { get; set; }

        public bool WebAcik { get; set; }

        public double AlisFiyat { get; set; }

        public string KodAdi { get; set; }

        public bool Depozito { get; set; }

        public string ERPKodu { get; set; }

        public long OlusturanIdBilgi { get; set; }

        public long DegistirenIdBilgi { get; set; }

        public long? MenseiId { get; set; }

        public string MenseiAdi { get; set; }

        public string UreticiStokKodu { get; set; }

        /// <summary>
        /// The bool? flags from Palet to BilesikUrunMu can be null, unlike Kilit or Onayli.
        /// </summary>
        public bool? Palet { get; set; }

        public bool? Ihracat { get; set; }

        public bool? Kotasyon { get; set; }

        public bool? Salon { get; set; }

        public string TOBBKodu { get; set; }

        public bool? BilesikUrunMu { get; set; }

        public string WebTescilBrKodu { get; set; }

        public string UrunTipKodu { get; set; }

        public string EskiAdi { get; set; }

        /// <summary>
        /// KiymetMi, MiktarMi and BakiyeTipeGoreTakipEdilsin are plain bool here but bool? in
        /// StockAktar. Copying into StockAktar is direct, but copying back must decide what null
        /// becomes.
        /// </summary>
        public bool KiymetMi { get; set; }

        public bool MiktarMi { get; set; }

        public bool BakiyeTipeGoreTakipEdilsin { get; set; }

        /// <summary>
        /// SalonMu, HariciMi, Kantar and CanliHayvanMi are strings, while Salon and CanliHayvan
        /// hold separate bool? values. Nothing here keeps a flag and its text in step.
        /// </summary>
        public string SalonMu { get; set; }

        public string HariciMi { get; set; }

        public string Kantar { get; set; }

        public bool? CanliHayvan { get; set; }

        public string CanliHayvanMi { get; set; }

        /// <summary>
        /// FireOrani is a nullable double, so a missing value stays null rather than becoming 0.
        /// </summary>
        public double? FireOrani { get; set; }
    }
}
