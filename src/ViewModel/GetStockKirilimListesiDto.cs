/*
 * Recursive tree node: children is a list of GetStockKirilimListesiDto itself, so nodes can nest
 * to any depth. Each node's data carries a StockMaster, a VwStockListesi list and name fields.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{

    public class GetStockKirilimListesiDto
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        /// <summary>
        /// expanded defaults to false here, whereas the other node classes default it to true.
        /// </summary>
        public bool expanded { get; set; } = false;
        public GetStockKirilimListesiDto()
        {
            data = new GetStockKirilimListesiDtoData();
        }
        public string label { get; set; }
        public string label2 { get; set; }
        public List<GetStockKirilimListesiDto> children { get; set; }
        public GetStockKirilimListesiDtoData data { get; set; }

    }

    public class GetStockKirilimListesiDtoData
    {
        public StockMaster stockMaster { get; set; }
        public int Stoksayisi { get; set; }
        public List<VwStockListesi> stockListesi { get; set; }
        public bool baseCompany { get; set; }
        public long id { get; set; }
        public string aciklama { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string image { get; set; } = "";
    }
}
