/*
 * Maps the view VwStockUrunLimitCariInfo to customer id, code and title under a limit MasterId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockUrunLimitCariInfo")]
    public class VwStockUrunLimitCariInfo : ModelBase
    {
        public long MasterId { get; set; }
        public long CariId { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
    }
}
