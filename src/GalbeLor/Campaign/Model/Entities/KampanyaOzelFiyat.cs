namespace GalbeLor.Campaign.Model.Entities
{
    /// <summary>
    /// A campaign's special price: BrFiyat with up to six discounts in percent, applied one after
    /// the other by Hsp_KampanyaVeri.
    /// </summary>
    public class KampanyaOzelFiyat
    {
        public double BrFiyat { get; set; }
        public double? Isk1 { get; set; }
        public double? Isk2 { get; set; }
        public double? Isk3 { get; set; }
        public double? Isk4 { get; set; }
        public double? Isk5 { get; set; }
        public double? Isk6 { get; set; }
    }
}
