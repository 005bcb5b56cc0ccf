/*
 * Link row in TblStockTipGrupEslestirme pairing a StockTipGrupId with a StockId; both are
 * non-nullable longs that default to 0.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockTipGrupEslestirme")]

    public class StockTipGrupEslestirme : ModelBase
    {
        /// <inheritdoc />
        public long StockTipGrupId { get; set; }
        /// <inheritdoc />
        public long StockId { get; set; }
    }
}
