/*
 * Maps VwStockFireOrani rows. Each row is a MinDeger to MaxDeger band for one stock, with its
 * FireOrani and Fiyat, and ElemeMi is nullable so it may be empty.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockFireOrani")]
    public class VwStockFireOrani : ModelBase
    {
        public double MinDeger { get; set; }
        public double MaxDeger { get; set; }
        public double FireOrani { get; set; }
        public double Fiyat { get; set; }
        public long StockId { get; set; }
        public bool? ElemeMi { get; set; }
        public string Adi { get; set; }
    }
}
