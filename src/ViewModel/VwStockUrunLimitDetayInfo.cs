/*
 * Read model over VwStockUrunLimitDetayInfo. It holds stock master fields with mostly nullable
 * long ids, prices, tax rates and flags, and then the optional limit data for the item. UrunTip is
 * a long? here, while StockModel uses a string.
 */
using Telvenor.Model.General;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockUrunLimitDetayInfo")]
    public class VwStockUrunLimitDetayInfo : ModelBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; }

        public int Kirilim { get; set; }
        /// <summary>
        /// Ids are long? here, where VwStockMasterInfoAlis uses non-nullable int, so empty
        /// references read as null instead.
        /// </summary>
        public long? UstStockId { get; set; }
        public long StockSeviyeTipId { get; set; }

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
        /// Tax rates and PerakendeFiyat are non-nullable, so the view must return a value for each.
        /// </summary>
        public int SatisKdv { get; set; }

        public int AlisKdv { get; set; }

        public double PerakendeFiyat { get; set; }

        public long? UrunKayitTipiId { get; set; }

        public bool SeriTakibi { get; set; }

        public long? VarsayilanBirimId { get; set; }
        public long? MarkaId { get; set; }
        public bool Onayli { get; set; }

        public long? UrunTip { get; set; }

        /// <summary>
        /// Category data comes as a single KategoryPath string instead of separate category fields.
        /// </summary>
        public string KategoryPath { get; set; }

        public string VarsayilanResimPath { get; set; }

        public bool MobileAcik { get; set; }
        public bool WebAcik { get; set; }
        public bool Depozito { get; set; }
        public string ERPKodu { get; set; }
        public double AlisFiyat { get; set; }

        /// <summary>
        /// FonOrani starts at 0 when not filled from the view.
        /// </summary>
        public double FonOrani { get; set; } = 0;

        /// <summary>
        /// These three flags start false both through the initializer and as DefaultValue metadata.
        /// </summary>
        [DefaultValue(false)]
        public bool GiristeSktKullan { get; set; } = false;

        [DefaultValue(false)]
        public bool CikistaSktKullan { get; set; } = false;

        [DefaultValue(false)]
        public bool AdDegistir { get; set; } = false;

        public long? MenseiId { get; set; }
        public long? DereceId { get; set; }
        public long? VarsayilanMalzemeTuru { get; set; }
        public string UreticiStokKodu { get; set; }
        /// <summary>
        /// Palet and DepoSira are nullable here, while StockModel keeps Palet as a plain bool.
        /// </summary>
        public bool? Palet { get; set; }
        public int? DepoSira { get; set; }
        public string DigerAd { get; set; }
        public long? AlisParaBirimiId { get; set; }
        public long? SatisParaBirimiId { get; set; }

        //limit staticklerimiz
        public long? StockUrunLimitId { get; set; }
        /// <summary>
        /// LimitTanimliMi is always set, while MinLimit, MaxLimit and OrtalamaCarpani may be null,
        /// as may StockUrunLimitId above.
        /// </summary>
        public bool LimitTanimliMi { get; set; }
        public double? MinLimit { get; set; }
        public double? MaxLimit { get; set; }
        public double? OrtalamaCarpani { get; set; }

        /// <summary>
        /// BirimKod is given as a code string, next to the VarsayilanBirimId id above.
        /// </summary>
        public string BirimKod { get; set; }
    }
}
