/*
 * Node and data pair laid out like GetStockKirilimBirimListesiDtoSayim. The only difference is the
 * type of the data's stockMaster: VwStockBarkodBirimInfo instead of VwStockMasterInfoAlis. Both
 * node classes default styleClass to "p-person", type to "departman" and expanded to true.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoSayimBarkod
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = true;
        /// <summary>
        /// Constructing the node also constructs its data, so a new node has a usable data object
        /// until someone assigns null. children and label stay null.
        /// </summary>
        public GetStockKirilimBirimListesiDtoSayimBarkod()
        {
            data = new GetStockKirilimBirimListesiDtoDataSayimBarkod();
        }
        public string label { get; set; }
        public bool leaf { get; set; }
        public List<StockBirim> children { get; set; }
        public GetStockKirilimBirimListesiDtoDataSayimBarkod data { get; set; }
        public long Id { get; set; }
        public long UreticiId { get; set; }
        public long MarkaId { get; set; }
        public bool YasakliMi { get; set; }
        public int RowNumber { get; set; }
    }

    public class GetStockKirilimBirimListesiDtoDataSayimBarkod
    {
        /// <summary>
        /// stockMaster starts null. Its type is the only thing that sets this class apart from
        /// GetStockKirilimBirimListesiDtoDataSayim, so converting between the two means remapping
        /// just this member.
        /// </summary>
        public VwStockBarkodBirimInfo stockMaster { get; set; }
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
