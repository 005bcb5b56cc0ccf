/*
 * Holds the fields of a stock import row as plain strings: product code, depot, brand, Gtip,
 * manufacturer, currencies, product type, five codes and category. It carries no validation
 * attributes.
 */
namespace GalbeLor.Stock.Model.Models
{
    public class ImportStockListNotTransferableModel
    {
        public string UrunKodu { get; set; }
        public string Depo { get; set; }
        public string Marka { get; set; }
        public string Gtip { get; set; }
        public string Uretici { get; set; }
        public string AlisPara { get; set; }
        public string SatisPara { get; set; }
        public string UrunTip { get; set; }
        public string Kod1 { get; set; }
        public string Kod2 { get; set; }
        public string Kod3 { get; set; }
        public string Kod4 { get; set; }
        public string Kod5 { get; set; }
        public string Kategori { get; set; }
    }
}
