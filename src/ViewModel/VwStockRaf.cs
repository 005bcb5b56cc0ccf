/*
 * Maps the view VwStockRaf to a shelf name and code with its depot id, name and code.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockRaf")]
    public class VwStockRaf : ModelBase
    {
        public string Adi { get; set; }
        public string Kodu { get; set; }
        public long DepoId { get; set; }
        public string DepoAdi { get; set; }
        public string DepoKodu { get; set; }
    }
}
