/*
 * Three shapes built on VwStockMasterInfoAlis and StockMaster.
 * GetStockKirilimBirimListesiDtoData2Alis mirrors GetStockKirilimBirimListesiDtoData2 without its
 * favourite, count and warehouse fields, and adds two SKT flags.
 * GetStockKirilimBirimListesiDtoData2AlisSayim has the same shape without those flags.
 * GetStockWithUnit groups one StockMaster with its StockBirim list, two quantities and a PaletMi
 * flag.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoData2Alis
    {
        public VwStockMasterInfoAlis stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        public List<VwStockListesi> stockListesi { get; set; }
        public List<StockBirim> children { get; set; }
        public bool baseCompany { get; set; }
        public long Id { get; set; }
        public string aciklama { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
        public string KodAdi { get; set; }
        public long MarkaId { get; set; }
        public bool YasakliMi { get; set; }
        public string BirimKod { get; set; }
        public string BirimKod2 { get; set; }
        public string BirimKod3 { get; set; }
        public double Bakiye { get; set; }
        public double Bakiye2 { get; set; }
        public double Bakiye3 { get; set; }
        public string image { get; set; } = "";

        /// <summary>
        /// DefaultValue(false) is metadata only: it does not set the property, and only tools that
        /// read it act on it. The actual starting value comes from the initializer, which matches
        /// the bool default anyway.
        /// </summary>
        [ DefaultValue(false)]
        public bool GiristeSktKullan { get; set; } = false;

        [ DefaultValue(false)]
        public bool CikistaSktKullan { get; set; } = false; 
    }

    public class GetStockWithUnit
    {
        public StockMaster StockMaster { get; set; }
        public List<StockBirim> birimlistesi { get; set; }

        /// <summary>
        /// These are two independent quantities with no derived difference here. Any remaining
        /// amount has to be computed by the caller; for example, 10 required and 4 received leaves
        /// 6.
        /// </summary>
        public double AlinmasiGerekenMiktar { get; set; }
        public double AlinanMiktar { get; set; }

        public bool PaletMi { get; set; }
    }

    /// <summary>
    /// Same fields as GetStockKirilimBirimListesiDtoData2Alis up to image, but without the two SKT
    /// flags, so code that copies between the two must skip those flags.
    /// </summary>
    public class GetStockKirilimBirimListesiDtoData2AlisSayim
    {
        public VwStockMasterInfoAlis stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        public List<VwStockListesi> stockListesi { get; set; }
        public List<StockBirim> children { get; set; }
        public bool baseCompany { get; set; }
        public long Id { get; set; }
        public string aciklama { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
        public string KodAdi { get; set; }
        public long MarkaId { get; set; }
        public bool YasakliMi { get; set; }
        public string BirimKod { get; set; }
        public string BirimKod2 { get; set; }
        public string BirimKod3 { get; set; }
        public double Bakiye { get; set; }
        public double Bakiye2 { get; set; }
        public double Bakiye3 { get; set; }
        public string image { get; set; } = "";
    }


}
