/*
 * Reads the VwStockBilesenTanimDetayInfo view, inheriting every StockBilesenTanimDetay column and
 * adding StockKodu, StockAdi and Birim as text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockBilesenTanimDetayInfo")]
    public class VwStockBilesenTanimDetayInfo : StockBilesenTanimDetay
    {
        public string StockKodu { get; set; }
        public string StockAdi { get; set; }

        public string Birim { get; set; }
    }
}
