/*
 * Input shapes for creating a stock item. StockModel carries codes, names, tax rates, prices,
 * flags, currency ids, a required base unit code, and lists of unit conversions and barcodes, all
 * checked through DataAnnotations. BirimDonusum pairs two unit codes with a Deger factor and a
 * unit weight. Barkod ties a barcode to a unit code.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model.Models
{
    /// <summary>
    /// Codes such as KategoriKod, MarkaKod and GrupKod are strings here and not ids.
    /// </summary>
    public class StockModel
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string Kod { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; }

        public string KategoriKod { get; set; }

        public string UreticiKod { get; set; }

        public string GrupKod { get; set; }

        public string Kod1 { get; set; }

        public string Kod2 { get; set; }

        public string Kod3 { get; set; }
        /// <summary>
        /// Kod4 starts as "001" when not supplied, while the other code fields stay null.
        /// </summary>
        public string Kod4 { get; set; } = "001";
        public string Kod5 { get; set; }

        /// <summary>
        /// An int always has a value, so Required never rejects SatisKdv or AlisKdv, including 0.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int SatisKdv { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int AlisKdv { get; set; }

        /// <summary>
        /// Both prices start at 1, not 0, when not supplied.
        /// </summary>
        public double PerakendeFiyat { get; set; } = 1;
        public double AlisFiyat { get; set; } = 1;

        public string MarkaKod { get; set; }

        public bool SeriTakibi { get; set; } = false;

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string UrunTip { get; set; } = "01";

        /// <summary>
        /// New items start approved and open on mobile and web unless the request sets these to
        /// false.
        /// </summary>
        public bool Onayli { get; set; } = true;

        public bool MobileAcik { get; set; } = true;
        public bool WebAcik { get; set; } = true;
        public bool Depozito { get; set; } = false;
        public bool? TevkifatliMi { get; set; }
        public string UreticiStokKodu { get; set; }

        public long? SatisParaBirimiId { get; set; }
        public long? AlisParaBirimiId { get; set; }
        public bool Palet { get; set; } = false;
        public bool GiristeSktKullan { get; set; } = false;
        public bool CikistaSktKullan { get; set; } = false;
        public bool SktKullanilsin { get; set; } = false;
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string BirimKod { get; set; }

        /// <summary>
        /// Neither list is initialised, so each is null when the request omits it.
        /// </summary>
        public List<BirimDonusum> Donusums { get; set; }
        public List<Barkod> Barkods { get; set; }
    }
    public class BirimDonusum
    {
        public string BirimKod { get; set; } //SABİT URUN BİRİMİ (Adet)
        public string DonusumKod { get; set; } //DEĞİŞEN BÖLEN BÖLÜNEN ŞEY (KOLİ)
        /// <summary>
        /// Deger starts at 1 and BirimAgirlik at 0 when not given.
        /// </summary>
        public double Deger { get; set; } = 1;
        public double BirimAgirlik { get; set; } = 0;
    }

    public class Barkod
    {
        public string Kod { get; set; }
        public string BirimKod { get; set; }
    }
}
