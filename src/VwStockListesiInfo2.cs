/*
 * Maps the VwStockListesiInfo2 view on ModelBase, giving one flat row with the codes and
 * descriptions of related records beside their ids. Its members match VwBBSStockMasterInfoKantar
 * through EskiAdi. It adds MeslekGrupAdi and lacks that view's trailing flags and FireOrani, so a
 * copy between the two by property name leaves those members unset.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model;
[Table("VwStockListesiInfo2")]
public class VwStockListesiInfo2 : ModelBase
{
    public string Kod { get; set; }

    public string Adi { get; set; }

    public string KisaAdi { get; set; }

    /// <summary>
    /// Kirilim and UstStockId are long? here but int and string in StockAktar, and Kirilim is an
    /// int in the DTO payload, so copying needs casts and a default for null.
    /// </summary>
    public long? Kirilim { get; set; }

    public long? UstStockId { get; set; }

    public long? StockSeviyeTipId { get; set; }

    /// <summary>
    /// Kilit, ZimmetEdilebilir, PaketMi and SeriTakibi are non-nullable, so each row needs a value
    /// for them, while Palet and the other bool? flags below may be null.
    /// </summary>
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

    /// <summary>
    /// SatisKdv and AlisKdv are nullable whole numbers; PerakendeFiyat and AlisFiyat are non-null
    /// doubles that start at 0 on a new instance.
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

    /// <summary>
    /// VarsayilanBirimId matches the nullable long in StockAktar, the one id that copies across
    /// without conversion.
    /// </summary>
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
    /// Stoksayisi is long? here but int in the DTO payloads.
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
    /// MeslekGrupAdi is the one member this view has that VwBBSStockMasterInfoKantar lacks.
    /// </summary>
    public string MeslekGrupAdi { get; set; }
}
