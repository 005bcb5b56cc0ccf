/*
 * Read model for VwStockTipGrup returning Kod and Adi, as StockTipGrup does, plus one extra
 * StockGrupKodAdi text column.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("VwStockTipGrup")]

    public class VwStockTipGrup : ModelBase
    {
        /// <inheritdoc />
        public string? Kod { get; set; }
        /// <inheritdoc />
        public string? Adi { get; set; }
        /// <inheritdoc />
        public string? StockGrupKodAdi { get; set; }

    }

}
