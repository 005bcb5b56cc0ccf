/*
 * Maps one row of the database object named in the Table attribute, with stock columns whose ids
 * are nullable long as in VwKategoriStockListesiInfo. It adds FonOrani, MenseiId, UreticiStokKodu,
 * Palet, DepoSira and a BazMiktarGirisYapilmis flag. The two Skt flags at the end start as false
 * and hold whatever the loaded row gives them.
 */
namespace GalbeLor.Stock.Model.ViewModel;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

using Telvenor.Model.General;

[Table("VwStockBazGirisInfo")]
public class VwStockBazGirisInfo:ModelBase
{
    public string Kod { get; set; }

    public string Adi { get; set; }

    public string KisaAdi { get; set; }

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
    /// FonOrani is a plain double beside the long? Kdv columns, so a NULL can be carried in the Kdv
    /// properties but not in this one.
    /// </summary>
    public double FonOrani { get; set; }

    public double PerakendeFiyat { get; set; }

    public long? UrunKayitTipiId { get; set; }

    public bool SeriTakibi { get; set; }

    public long? VarsayilanBirimId { get; set; }

    public string BirimKod { get; set; }

    public string BirimAciklama { get; set; }

    public string BirimTPBirim { get; set; }

    public long? MarkaId { get; set; }

    public bool Onayli { get; set; }

    public string MarkaKod { get; set; }

    public string MarkaAciklama { get; set; }

    public string UrunKayitTipi { get; set; }

    public string StockSeviyeTip { get; set; }

    public string AltAltKategori { get; set; }

    public string AltAltKategori2 { get; set; }

    public string VarsayilanResimPath { get; set; }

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
      
    public string UreticiStokKodu { get; set; }
      
    /// <summary>
    /// Palet is bool?, so it has three states (true, false and not set), and callers testing it
    /// must treat null separately.
    /// </summary>
    public bool? Palet { get; set; }
      
    public int? DepoSira { get; set; }
    
    public bool BazMiktarGirisYapilmis { get; set; }
    
    /// <summary>
    /// The DefaultValue attribute is metadata only. The initializer sets false, which is already
    /// bool's default, so both describe the same starting value.
    /// </summary>
    [DefaultValue(false)]
    public bool GiristeSktKullan { get; set; } = false;

    [DefaultValue(false)]
    public bool CikistaSktKullan { get; set; } = false;
}
