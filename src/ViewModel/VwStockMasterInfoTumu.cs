/*
 * Read model that maps one row of VwStockMasterInfoTumu per stock record. The row carries the
 * stock's own settings (level, lock, depot, pricing, VAT rates, the web and mobile flags) together
 * with id columns and code and description text columns for the group, Kod1 to Kod5, GTIP,
 * producer, unit, upper stock, brand, categories and depot. It also exposes three balance figures
 * and three unit codes. The class has no methods, so it is filled only by whatever query reads the
 * mapped object. The class derives from ModelCoreBase, whereas the other ViewModel classes here
 * derive from ModelBase.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// The Table attribute pins the mapped name to VwStockMasterInfoTumu. The non-nullable int,
    /// bool, long and double properties, such as Stoksayisi, Kilit, OlusturanIdBilgi and
    /// PerakendeFiyat, need a non-NULL value in every row, because EF Core cannot read NULL into
    /// them and fails while materializing. The string? properties, Bakiye2, Bakiye3 and
    /// VarsayilanBirimId accept missing values. On a new instance the numeric properties read 0,
    /// the flags read false and the nullable properties read null.
    /// </summary>
    [Table("VwStockMasterInfoTumu")]
    public class VwStockMasterInfoTumu : ModelCoreBase
    {
        /// <inheritdoc />

        public string? Kod { get; set; }
        /// <inheritdoc />

        public string? Adi { get; set; }
        /// <inheritdoc />

        public string? KisaAdi { get; set; }
        /// <inheritdoc />

        public int Kirilim { get; set; }
        /// <inheritdoc />

        public int UstStockId { get; set; }
        /// <inheritdoc />

        public int StockSeviyeTipId { get; set; }
        /// <inheritdoc />

        public bool Kilit { get; set; }
        /// <inheritdoc />

        public int DepoId { get; set; }
        /// <inheritdoc />

        public bool ZimmetEdilebilir { get; set; }
        /// <inheritdoc />

        public int GTIPId { get; set; }
        /// <inheritdoc />

        public bool PaketMi { get; set; }
        /// <inheritdoc />

        public int UreticiId { get; set; }
        /// <inheritdoc />

        public int GrupId { get; set; }
        /// <inheritdoc />

        public int Kod1Id { get; set; }
        /// <inheritdoc />

        public int Kod2Id { get; set; }
        /// <inheritdoc />

        public int Kod3Id { get; set; }
        /// <inheritdoc />

        public int Kod4Id { get; set; }
        /// <inheritdoc />

        public int Kod5Id { get; set; }
        /// <inheritdoc />

        public int SatisKdv { get; set; }
        /// <inheritdoc />

        public int AlisKdv { get; set; }
        /// <inheritdoc />

        public double PerakendeFiyat { get; set; }
        /// <inheritdoc />

        public int UrunKayitTipiId { get; set; }
        /// <inheritdoc />

        public bool SeriTakibi { get; set; }
        /// <inheritdoc />

        public string? Kod1Kodu { get; set; }
        /// <inheritdoc />

        public string? Kod1Aciklama { get; set; }
        /// <inheritdoc />

        public string? GrupKodu { get; set; }
        /// <inheritdoc />

        public string? GrupAciklama { get; set; }
        /// <inheritdoc />

        public string? Kod2Kodu { get; set; }
        /// <inheritdoc />

        public string? Kod2Aciklama { get; set; }
        /// <inheritdoc />

        public string? Kod3Kodu { get; set; }
        /// <inheritdoc />

        public string? Kod3Aciklama { get; set; }
        /// <inheritdoc />

        public string? Kod4Kodu { get; set; }
        /// <inheritdoc />

        public string? Kod4Aciklama { get; set; }
        /// <inheritdoc />

        public string? Kod5Kodu { get; set; }
        /// <inheritdoc />

        public string? Kod5Aciklama { get; set; }
        /// <inheritdoc />

        public string? GTIPKodu { get; set; }
        /// <inheritdoc />

        public string? GTIPAciklama { get; set; }
        /// <inheritdoc />

        public string? UreticiKodu { get; set; }
        /// <inheritdoc />

        public string? UreticiUnvan { get; set; }
        /// <inheritdoc />

        public string? UreticiKisaAdi { get; set; }

        /// <summary>
        /// VarsayilanBirimId is the only int? in this class, so a row without a value gives null
        /// here instead of failing to load. Check HasValue before using it as a key, because
        /// GetValueOrDefault() turns a missing value into 0. The BirimKod, BirimAciklama and
        /// BirimTPBirim strings after it are nullable as well.
        /// </summary>
        public int? VarsayilanBirimId { get; set; }
        /// <inheritdoc />

        public string? BirimKod { get; set; }
        /// <inheritdoc />

        public string? BirimAciklama { get; set; }
        /// <inheritdoc />

        public string? BirimTPBirim { get; set; }
        /// <inheritdoc />

        public int UstUrunKayitTipiId { get; set; }
        /// <inheritdoc />

        public string? UstKod { get; set; }
        /// <inheritdoc />

        public string? UstAdi { get; set; }
        /// <inheritdoc />

        public int MarkaId { get; set; }
        /// <inheritdoc />

        public bool Onayli { get; set; }
        /// <inheritdoc />

        public string? MarkaKod { get; set; }
        /// <inheritdoc />

        public string? MarkaAciklama { get; set; }
        /// <inheritdoc />

        public string? AltKategoriKod { get; set; }
        /// <inheritdoc />

        public string? AltKategoriAciklama { get; set; }
        /// <inheritdoc />

        public string? DepoKodu { get; set; }
        /// <inheritdoc />

        public string? DepoAdi { get; set; }
        /// <inheritdoc />

        public string? UrunKayitTipi { get; set; }
        /// <inheritdoc />

        public string? StockSeviyeTip { get; set; }
        /// <inheritdoc />

        public string? UrunTipAdi { get; set; }
        /// <inheritdoc />

        public string? AltAltKategori { get; set; }
        /// <inheritdoc />

        public string? AltAltKategori2 { get; set; }
        /// <inheritdoc />

        public string? VarsayilanResimPath { get; set; }
        /// <inheritdoc />

        public int Stoksayisi { get; set; }
        /// <inheritdoc />

        public bool MobileAcik { get; set; }
        /// <inheritdoc />

        public bool WebAcik { get; set; }
        /// <inheritdoc />

        public double AlisFiyat { get; set; }
        /// <inheritdoc />

        public string? KodAdi { get; set; }
        /// <inheritdoc />

        public bool Depozito { get; set; }
        /// <inheritdoc />

        public string? ERPKodu { get; set; }
        /// <inheritdoc />

        public long OlusturanIdBilgi { get; set; }
        /// <inheritdoc />

        public long DegistirenIdBilgi { get; set; }
        /// <inheritdoc />

        public string? YasakliKisiStok { get; set; }
        /// <inheritdoc />

        public string? YasakliKisiMarka { get; set; }
        /// <inheritdoc />

        public double Bakiye { get; set; }
        /// <inheritdoc />

        public double? Bakiye2 { get; set; }
        /// <inheritdoc />

        public double? Bakiye3 { get; set; }
        /// <inheritdoc />

        public string? BirimKodum { get; set; }
        /// <inheritdoc />

        public string? BirimKod2 { get; set; }
        /// <inheritdoc />

        public string? BirimKod3 { get; set; }
    }
}
