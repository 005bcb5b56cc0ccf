/*
 * Read model for rows of VwStockTipGrupEslestirmeUrun, tying a group id to an item's code and
 * name.
 */
using Telvenor.Exceptions;
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
  [Table("VwStockTipGrupEslestirmeUrun")]
    public class VwStockTipGrupEslestirmeUrun : ModelBase
    {
        public long StockTipGrupId { get; set; }
        /// <summary>
        /// Nullable ids let a row carry no match record or no stock item.
        /// </summary>
        public long? StockTipGrupEslestirmeId { get; set; }
        public long? StockId { get; set; }
        public string UrunKod { get; set; }
        public string UrunAdi { get; set; }

    }
}
