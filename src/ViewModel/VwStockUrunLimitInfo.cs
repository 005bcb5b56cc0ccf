/*
 * Maps VwStockUrunLimitInfo: a limit's code, description, a combined KodAciklama text, and flags
 * for SFA and B2B web or mobile use and a Genel flag.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockUrunLimitInfo")]
    public class VwStockUrunLimitInfo : ModelBase
    {
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public bool SfaWebKullan { get; set; }
        public bool SfaMobilKullan { get; set; }
        public bool B2bWebKullan { get; set; }
        public bool B2bMobilKullan { get; set; }
        public bool Genel { get; set; }

        public string KodAciklama { get; set; }
    }
}
