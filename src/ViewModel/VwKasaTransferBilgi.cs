/*
 * Maps the VwKasaTransferBilgi view; Urun is a non-null long, while LokasyonId and the float
 * Miktar may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwKasaTransferBilgi")]
    public  class VwKasaTransferBilgi : ModelBase
    {
        public long? LokasyonId { get; set; }

        public long Urun { get; set; }

        public string Adi { get; set; }

        public string Kod { get; set; }

        public float? Miktar { get; set; }
    }
}
