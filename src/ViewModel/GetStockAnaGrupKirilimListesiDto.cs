/*
 * Describes one node of a recursive tree: display fields, two child lists of different element
 * types, and a data payload built in the constructor. GetStockAnaGrupKirilimListesiDtoData is the
 * payload, carrying a StockMaster, a count, a list of VwStockListesi rows and the node's codes and
 * names.
 */
using Telvenor.Model.General;
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockAnaGrupKirilimListesiDto
    { 
        public GetStockAnaGrupKirilimListesiDto()
        {
            // data is created here, so it is never null right after construction. Neither children
            // list is created, so both stay null until set.
            data = new GetStockAnaGrupKirilimListesiDtoData();
        }
       
        /// <summary>
        /// styleClass, type and expanded start with fixed values that every new node carries unless
        /// overwritten.
        /// </summary>
        public string styleClass { get; set; } = "p-person";

        public string type { get; set; } = "departman";

        public bool expanded { get; set; } = true;


        public string label { get; set; }

        public bool leaf { get; set; }

        public string label2 { get; set; }

        /// <summary>
        /// Nests this same type, so the tree can go as deep as the assigned lists go.
        /// </summary>
        public List<GetStockAnaGrupKirilimListesiDto> children { get; set; }

        /// <summary>
        /// Holds a different element type from children, so a node can carry both kinds side by
        /// side.
        /// </summary>
        public List<GetStockKirilimListesiDto> children2 { get; set; }

        public GetStockAnaGrupKirilimListesiDtoData data { get; set; }
         
    }
     
    public class GetStockAnaGrupKirilimListesiDtoData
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

        /// <summary>
        /// Kirilim is an int here but a long? in VwStockListesiInfo, so copying from that view
        /// needs a conversion and a choice for null.
        /// </summary>
        public int Kirilim { get; set; }

        public long? StockSeviyeTipId { get; set; }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string image { get; set; } = "";
    }
}
