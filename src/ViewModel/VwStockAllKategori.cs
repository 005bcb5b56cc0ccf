/*
 * Maps one row of the database object named in the Table attribute onto auto-properties. Unlike
 * the similar stock row classes, several numeric columns here are int or float instead of long or
 * double, and optional text is marked string?. Each property's type has to keep matching what its
 * column returns.
 */
namespace GalbeLor.Stock.Model.ViewModel;

using System.ComponentModel.DataAnnotations.Schema;

using Telvenor.Model.General;

[Table("VwStockAllKategori")]
public class VwStockAllKategori : ModelBase
{
    public string Kod { get; set; }

    public string Adi { get; set; }

    public string KisaAdi { get; set; }

    public string? Aciklama { get; set; }

    public int Kirilim { get; set; }

    public long? UstStockId { get; set; }

    public int StockSeviyeTipId { get; set; }

    public bool Kilit { get; set; }

    public long? DepoId { get; set; }

    public bool ZimmetEdilebilir { get; set; }

    public bool PaketMi { get; set; }

    public int? UreticiId { get; set; }

    public long? GrupId { get; set; }

    public long? Kod1Id { get; set; }

    public long? Kod2Id { get; set; }

    public long? Kod3Id { get; set; }

    public long? Kod4Id { get; set; }

    public long? Kod5Id { get; set; }

    public int SatisKdv { get; set; }

    public int AlisKdv { get; set; }

    /// <summary>
    /// This is a float, where the other row classes use double for this column, so values read
    /// through this class keep only single precision, about seven significant digits.
    /// </summary>
    public float PerakendeFiyat { get; set; }

    public bool SeriTakibi { get; set; }

    public int? GTIPId { get; set; }

    public int? UrunKayitTipiId { get; set; }

    public int? VarsayilanBirimId { get; set; }

    public int? MarkaId { get; set; }

    public bool Onayli { get; set; }

    public int UrunTip { get; set; }

    public string? VarsayilanResimPath { get; set; }

    public string? KategoryPath { get; set; }

    public bool MobileAcik { get; set; }

    public bool WebAcik { get; set; }

    public long? UstGrupId { get; set; }

    public string? UstGrupAciklama { get; set; }

    public string? UstGrupKod { get; set; }

    public string? Tip { get; set; }
}
