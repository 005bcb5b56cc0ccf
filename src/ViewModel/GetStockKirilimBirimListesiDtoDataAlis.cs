/*
 * Flat row shape for a stock item built on VwStockMasterInfoAlis. It holds code and name fields,
 * six Isk values, MarkaId and UreticiId, a YasakliMi flag, three unit codes and three Bakiye
 * values. It uses the lowercase id and Kodu spelling of GetStockKirilimBirimListesiDtoData, not
 * the Id and Kod of the Data2 classes.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoDataAlis
    {
        public VwStockMasterInfoAlis stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        public List<VwStockListesi> stockListesi { get; set; }
        public bool baseCompany { get; set; }
        public long id { get; set; }
        public string aciklama { get; set; }
        public string Kodu { get; set; }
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
        public long UreticiId { get; set; }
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
