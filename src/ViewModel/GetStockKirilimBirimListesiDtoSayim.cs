/*
 * Node and data pair with the same node layout as GetStockKirilimBirimListesiDtoBolge. Its data
 * holds a VwStockMasterInfoAlis record and, in place of prices, three quantity groups (Adet, Koli
 * and Paket), each with a long Br field and a DonusumVar flag.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoSayim
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = true;
        /// <summary>
        /// The constructor creates the data object so callers can set data fields straight away.
        /// children is left null.
        /// </summary>
        public GetStockKirilimBirimListesiDtoSayim()
        {
            data = new GetStockKirilimBirimListesiDtoDataSayim();
        }
        public string label { get; set; }
        public bool leaf { get; set; }
        public List<StockBirim> children { get; set; }
        public GetStockKirilimBirimListesiDtoDataSayim data { get; set; }
        public long Id { get; set; }
        public long UreticiId { get; set; }
        public long MarkaId { get; set; }
        public bool YasakliMi { get; set; }
        public int RowNumber { get; set; }
    }

    public class GetStockKirilimBirimListesiDtoDataSayim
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
        public string image { get; set; } = "";
        /// <summary>
        /// Each quantity is a double with its own long Br field beside it, so a value such as Koli
        /// = 2 is read together with KoliBr. The three DonusumVar flags default to false, and
        /// nothing here converts between the groups.
        /// </summary>
        public double Adet { get; set; }
        public long AdetBr { get; set; }
        public double Koli { get; set; }
        public long KoliBr { get; set; }
        public double Paket { get; set; }
        public long PaketBr { get; set; }
        public bool AdetDonusumVar { get; set; }
        public bool KoliDonusumVar { get; set; }
        public bool PaketDonusumVar { get; set; }
    }
}
