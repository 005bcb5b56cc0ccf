/*
 * Read model with type and value ids, a general flag, a customer id, basket max and min amounts
 * with their unit ids, and descriptive texts. Unlike the other view classes here, it carries no
 * Table attribute.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class VwStockYetkilendirmeInfo : ModelBase
    {
        public long TipId { get; set; }
        public long DegerId { get; set; }
        public bool GenelMi { get; set; }
        public long CariId { get; set; }
        public long SepetMaxBirimId { get; set; }
        public double SepetMaxMiktar { get; set; }
        public long SepetMinBirimId { get; set; }
        public double SepetMinMiktar { get; set; }
        public string TipAciklama { get; set; }
        public string UrunKategori { get; set; }
        public string UrunAdi { get; set; }
        public string UrunMarka { get; set; }
    }
}
