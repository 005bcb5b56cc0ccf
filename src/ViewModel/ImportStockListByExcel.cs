namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// One spreadsheet row for a product import. Names and codes arrive as text and have to be
    /// resolved to ids elsewhere.
    /// </summary>
    public class ImportStockListByExcel
    {
        /// <summary>
        /// Aciklama
        /// </summary>
		public string Aciklama { get; set; }

        /// <summary>
        /// AdDegistir
        /// </summary>
		public bool AdDegistir { get; set; }=false;

        /// <summary>
        /// Ürün Adı
        /// </summary>
        public string UrunAdi { get; set; }

        /// <summary>
        /// DigerAd
        /// </summary>
		public string DigerAd { get; set; }

        /// <summary>
        /// Prices and tax rates arrive as double here, while the export view uses decimal, so a
        /// value can lose precision when exported and imported again.
        /// </summary>
        public double AlisFiyati { get; set; }

        public double AlisKDVOrani { get; set; }

        /// <summary>
        /// Currency is given both as a code and as a name, so either column can identify it.
        /// </summary>
        public string AlisParaBirimKodu { get; set; }
        public string AlisParaBirimi { get; set; }

        /// <summary>
        /// Category is given by name here; KategoriKodu further down gives the code.
        /// </summary>
        public string KategoriAdi { get; set; }

        /// <summary>
        /// Unit is free text and has to match an existing unit during import.
        /// </summary>
        public string Birim { get; set; }
        
        /// <summary>
        /// CikistaSktKullan
        /// </summary>
		public bool CikistaSktKullan { get; set; }=false;

        /// <summary>
        /// Depo Adı
        /// </summary>
        public string DepoAdi { get; set; }

        /// <summary>
        /// DepoKodu
        /// </summary>
        public string DepoKodu { get; set; }

        /// <summary>
        /// DepoSira
        /// </summary>
        public int DepoSira { get; set; }

        /// <summary>
        /// Depozito
        /// </summary>
		public bool Depozito { get; set; }=false;

        /// <summary>
        /// ERPKodu
        /// </summary>
		public string ERPKodu { get; set; }

        /// <summary>
        /// FonOrani
        /// </summary>
		public double FonOrani { get; set; }=0;

        /// <summary>
        /// GTIP Kodu
        /// </summary>
        public string GTIPKodu { get; set; }

        /// <summary>
        /// GiristeSktKullan
        /// </summary>
		public bool GiristeSktKullan { get; set; }

        /// <summary>
        /// GrupKodu
        /// </summary>
		public string GrupKodu { get; set; }

        /// <summary>
        /// KategoriKodu
        /// </summary>
		public string KategoriKodu { get; set; }

        /// <summary>
        /// Kilit
        /// </summary>
		public bool Kilit { get; set; }=false;

        /// <summary>
        /// Ürün Kısa Adı
        /// </summary>
		public string UrunKisaAdi { get; set; }

        /// <summary>
        /// Ürün Kodu
        /// </summary>
        public string UrunKodu { get; set; }

        /// <summary>
        /// Marka
        /// </summary>
        public string Marka { get; set; }

        /// <summary>
        /// Marka Kodu
        /// </summary>
        public string MarkaKodu { get; set; }

        /// <summary>
        /// MenseiKodu
        /// </summary>
		public string MenseiKodu { get; set; }

        /// <summary>
        /// MobileAcik
        /// </summary>
		public bool MobileAcik { get; set; }=false;

        /// <summary>
        /// Palet
        /// </summary>
		public bool Palet { get; set; }=false;

        /// <summary>
        /// Perakende Fiyatı
        /// </summary>
        public double PerakendeFiyati { get; set; }

        /// <summary>
        /// PerakendeFiyatParaBirimKodu
        /// </summary>
        public string PerakendeFiyatParaBirimKodu { get; set; }
        /// <summary>
        /// This is the display name that goes with PerakendeFiyatParaBirimKodu.
        /// </summary>
        public string PerakendeFiyatParaBirimi { get; set; }

        /// <summary>
        /// SatisKDVOrani
        /// </summary>
        public double SatisKDVOrani { get; set; }

        /// <summary>
        /// SatisParaBirimKodu
        /// </summary>
        public string SatisParaBirimKodu { get; set; }

        /// <summary>
        /// Seri Takip
        /// </summary>
        public bool? SeriTakip { get; set; }

        /// <summary>
        /// Ürünkod1
        /// </summary>
        public string UrunKod1 { get; set; }
        /// <summary>
        /// UrunKod1 through UrunKod5 map by position to StockKod1 through StockKod5 in the export
        /// view.
        /// </summary>
        public string UrunKod2 { get; set; }
        public string UrunKod3 { get; set; }
        public string UrunKod4 { get; set; }
        public string UrunKod5 { get; set; }

        /// <summary>
        /// UreticiAdi
        /// </summary>
		public string UreticiAdi { get; set; }

        /// <summary>
        /// UreticiKodu
        /// </summary>
		public string UreticiKodu { get; set; }

        /// <summary>
        /// UreticiStokKodu
        /// </summary>
		public string UreticiStokKodu { get; set; }

        /// <summary>
        /// UrunTipAdi
        /// </summary>
		public string UrunTipAdi { get; set; }

        /// <summary>
        /// UrunTipKodu
        /// </summary>
		public string UrunTipKodu { get; set; }

        /// <summary>
        /// WebAcik
        /// </summary>
		public bool WebAcik { get; set; }=false;

        /// <summary>
        /// ZimmetEdilebilir
        /// </summary>
		public bool ZimmetEdilebilir { get; set; }=false;

        /// <summary>
        /// Kırılım
        /// </summary>
        public int? Kirilim { get; set; }

        /// <summary>
        /// UstStockId
        /// </summary>
		public long? UstStockId { get; set; }

        /// <summary>
        /// StockSeviyeTipId
        /// </summary>
		public long StockSeviyeTipId { get; set; }=0;

        /// <summary>
        /// PaketMi
        /// </summary>
        public bool PaketMi { get; set; }=false;

        /// <summary>
        /// UrunKayitTipiId
        /// </summary>
		public long? UrunKayitTipiId { get; set; }

        /// <summary>
        /// VarsayilanBirimId
        /// </summary>
		public long? VarsayilanBirimId { get; set; }

        /// <summary>
        /// DereceId
        /// </summary>
		public long? DereceId { get; set; }

        /// <summary>
        /// VarsayilanMalzemeTuru
        /// </summary>
		public long? VarsayilanMalzemeTuru { get; set; }

    }
}
