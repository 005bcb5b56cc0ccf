/*
 * Row shape for a stock item that, unlike GetStockKirilimBirimListesiDtoData, carries its
 * StockBirim children directly, along with a TotalCount and warehouse fields (DepoId, DepoKodu,
 * DepoAdi). It leaves out the price and currency values. Id and Kod differ in casing and spelling
 * from id and Kodu in the sibling classes, so a mapping between them must name each property.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoData2
    {
        public VwStockMasterInfo stockMaster { get; set; }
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
        public bool FavoriMi { get; set; } = false;
        /// <summary>
        /// TotalCount starts at 0, the int default, so a row that is never set reads as a zero
        /// count.
        /// </summary>
        public int TotalCount { get; set; } = 0;
        
        public long DepoId { get; set; }
        public string DepoKodu { get; set; }
        public string DepoAdi { get; set; }

    }
}
