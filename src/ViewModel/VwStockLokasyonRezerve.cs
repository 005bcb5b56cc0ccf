/*
 * Maps the VwStockLokasyonRezerve view. Each row has Adi and Kodu, a non-null DepoId and RafId
 * with their names and codes, and a non-null Rezerve flag.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockLokasyonRezerve")]
    public class VwStockLokasyonRezerve : ModelBase
    {
        public string Adi { get; set; }

        public string Kodu { get; set; }

        public long DepoId { get; set; }

        public string DepoAdi { get; set; }

        public string DepoKodu { get; set; }

        public long RafId { get; set; }

        public string RafAdi { get; set; }

        public string RafKodu { get; set; }

        public bool Rezerve { get; set; }
    }

}
