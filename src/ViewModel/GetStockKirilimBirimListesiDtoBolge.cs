/*
 * Two shapes for a tree node. GetStockKirilimBirimListesiDtoBolge carries display settings
 * (styleClass, type, expanded, label, leaf), identifying numbers and a children list of
 * StockBirim, and reaches its row details through data. GetStockKirilimBirimListesiDtoDataBolge
 * pairs a VwStockMasterInfoBolgeBazli record and a VwStockListesi list with code and name fields,
 * six numeric Isk values, brand and UreticiId numbers and flags.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDtoBolge
    {
        public string styleClass { get; set; } = "p-person";
        public string type { get; set; } = "departman";
        public bool expanded { get; set; } = true;
        /// <summary>
        /// The constructor creates an empty data object, so data is non-null until a caller
        /// replaces it. children gets no instance and stays null until it is assigned.
        /// </summary>
        public GetStockKirilimBirimListesiDtoBolge()
        {
            data = new GetStockKirilimBirimListesiDtoDataBolge();
        }
        public string label { get; set; }
        public bool leaf { get; set; }
        public List<StockBirim> children { get; set; }
        public GetStockKirilimBirimListesiDtoDataBolge data { get; set; }
        public long Id { get; set; }
        public long UreticiId { get; set; }
        public long MarkaId { get; set; }
        public bool YasakliMi { get; set; }
        public int RowNumber { get; set; }
    }

    public class GetStockKirilimBirimListesiDtoDataBolge
    {
        public VwStockMasterInfoBolgeBazli stockMaster { get; set; }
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
        /// <summary>
        /// image starts as an empty string rather than null.
        /// </summary>
        public string image { get; set; } = "";
    }
}
