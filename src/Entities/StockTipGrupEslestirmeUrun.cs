/*
 * Link row in TblStockTipGrupEslestirmeUrun pairing a StockTipGrupEslestirmeId with a StockId;
 * both are non-nullable longs that default to 0.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockTipGrupEslestirmeUrun")]

    public class StockTipGrupEslestirmeUrun : ModelBase
    {
        /// <inheritdoc />
        public long StockTipGrupEslestirmeId { get; set; }
        /// <inheritdoc />
        public long StockId { get; set; }
    }
}
