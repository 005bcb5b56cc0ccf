/*
 * Holds a unit price and six discount values as plain doubles; it has no table attribute and no
 * base class, unlike the mapped entities here.
 */
namespace GalbeLor.Stock.Model.Entities
{
    public class CariOzelFiyat
    {
        public double BrFiyat { get; set; }
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
    }
}
