/*
 * Maps VwStockVaryant: a property name and value for a stock master, with the material type id and
 * description and the stock's name, description, short name and code.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockVaryant")]
    public class VwStockVaryant : ModelBase
    {
        public long StockMasterId { get; set; }
        public string Ozellik { get; set; }
        public string Deger { get; set; }
        public long MalzemeTuru { get; set; }
        public string MalzemeTuruAciklama { get; set; }
        public string StockAdi { get; set; }
        public string StockAciklama { get; set; }
        public string StockKisaAdi { get; set; }
        public string StockKodu { get; set; }
    }
}
