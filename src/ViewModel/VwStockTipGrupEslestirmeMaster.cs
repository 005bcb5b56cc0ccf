/*
 * Read model for VwStockTipGrupEslestirmeMaster giving a StockTipGrupId and its StockTipGrup text,
 * with a list slot for the matching Alt rows.
 */
using Telvenor.Model.General;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockTipGrupEslestirmeMaster")]
    public class VwStockTipGrupEslestirmeMaster : ModelBase
    {
        /// <inheritdoc />
        public long StockTipGrupId { get; set; }
        /// <inheritdoc />

        public string? StockTipGrup { get; set; }

        /// <summary>
        /// NotMapped keeps EF from loading this list, so it stays null until it is assigned.
        /// </summary>
        [NotMapped]
        public List<VwStockTipGrupEslestirmeAlt>? VwEslesenUruns { get; set; }
    }
}
