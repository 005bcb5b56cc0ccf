/*
 * Maps the view VwStockMasterTmoInfo to a stock code, name, level type id and UstStockId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{

    [Table("VwStockMasterTmoInfo")]
    public class VwStockMasterTmoInfo : ModelBase
    {
        public string Kod { get; set; }
        public string Adi { get; set; }
        public int StockSeviyeTipId { get; set; }
        public int UstStockId { get; set; }
    }
}
