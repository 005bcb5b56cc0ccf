/*
 * Read model for VwStockTipGrupEslestirmeAlt listing a StockId matched to a StockTipGrupId along
 * with its Kod, Adi and StockMaster text. VwStockTipGrupEslestirmeMaster keeps a list of these
 * rows in VwEslesenUruns.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// Both ids are non-nullable, so every row of the view must supply them.
    /// </summary>
    [Table("VwStockTipGrupEslestirmeAlt")]
    public class VwStockTipGrupEslestirmeAlt : ModelBase
    {
        /// <inheritdoc />
        public long StockTipGrupId { get; set; }
        /// <inheritdoc />
        public long StockId { get; set; }
        /// <inheritdoc />

        public string? Kod { get; set; }
        /// <inheritdoc />

        public string? Adi { get; set; }
        /// <inheritdoc />

        public string? StockMaster { get; set; }

    }
}
