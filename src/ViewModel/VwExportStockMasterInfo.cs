/*
 * Class mapped to VwExportStockMasterInfo whose properties largely match ImportStockListByExcel,
 * so one exported row can be lined up with one import row. Some names differ from the import
 * class: StockKod1 to StockKod5 sit where it has UrunKod1 to UrunKod5, MarkaAciklama where it has
 * Marka, BirimAciklama where it has Birim, SatisKdv and AlisKdv where it has SatisKDVOrani and
 * AlisKDVOrani, and SeriTakibi where it has SeriTakip.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwExportStockMasterInfo")]
    public class VwExportStockMasterInfo : ModelBase
    {
        public string Aciklama { get; set; }
        public string UrunKodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string UrunTipKodu { get; set; }
        public string UrunTipAdi { get; set; }
        /// <summary>
        /// Amounts and rates here are decimal, while the import class uses double. Copying between
        /// them therefore needs an explicit conversion, and very large or very precise decimals can
        /// lose digits as double.
        /// </summary>
        public decimal SatisKdv { get; set; }
        public decimal AlisKdv { get; set; }
        public decimal PerakendeFiyat { get; set; }
        public decimal AlisFiyat { get; set; }
        public string PerakendeFiyatParaBirimi { get; set; }
        public string PerakendeFiyatParaBirimKodu { get; set; }
        public string AlisParaBirimiAciklama { get; set; }
        public string AlisParaBirimKodu { get; set; }
        public string SatisParaBirimAciklama { get; set; }
        public string SatisParaBirimKodu { get; set; }
        public string MenseiKodu { get; set; }
        public string DepoAdi { get; set; }
        public string DepoKodu { get; set; }
        public int DepoSira { get; set; }
        public string MarkaAciklama { get; set; }
        public string MarkaKodu { get; set; }
        public string KategoriAdi { get; set; }
        public string KategoriKodu { get; set; }
        public string BirimAciklama { get; set; }
        public string GTIPKodu { get; set; }
        public string UreticiAdi { get; set; }
        public string UreticiKodu { get; set; }
        public string UreticiStokKodu { get; set; }
        public string ERPKodu { get; set; }
        public decimal FonOrani { get; set; }
        public string StockKod1 { get; set; }
        public string StockKod2 { get; set; }
        public string StockKod3 { get; set; }
        public string StockKod4 { get; set; }
        public string StockKod5 { get; set; }
        public string GrupKodu { get; set; }
        public bool Kilit { get; set; }
        public bool ZimmetEdilebilir { get; set; }
        /// <summary>
        /// SeriTakibi is a plain bool, whereas the import class has a bool? SeriTakip. An exported
        /// row therefore always holds true or false, never an empty value.
        /// </summary>
        public bool SeriTakibi { get; set; }
        public bool WebAcik { get; set; }
        public bool MobileAcik { get; set; }
        public bool Depozito { get; set; }
        public bool Palet { get; set; }
        public bool GiristeSktKullan { get; set; }
        public bool CikistaSktKullan { get; set; }
        public string DigerAd { get; set; }
        public bool AdDegistir { get; set; }

    }
}
