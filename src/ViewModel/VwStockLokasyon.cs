/*
 * Maps VwStockLokasyon rows: a location's name and code, with the depot and shelf it belongs to,
 * by id, name and code.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockLokasyon")]
    public class VwStockLokasyon : ModelBase
    {
        public string Adi{ get; set; }
        public string Kodu { get; set; }
        public long DepoId { get; set; }
        public string DepoAdi { get; set; }
        public string DepoKodu { get; set; }
        public long RafId { get; set; }
        public string RafAdi { get; set; }
        public string RafKodu { get; set; }
    }
}
