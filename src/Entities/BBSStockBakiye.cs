/*
 * Plain balance holder with four optional scope ids, an optional StockIdStockId and a Bakiye
 * figure. It has no Table attribute and no base class.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// Bakiye is a non-nullable double, so a new instance reads 0 until it is set.
    /// </summary>
    public class BBSStockBakiye
    {

        /// <inheritdoc />
        public long? IsletmeId { get; set; }

        /// <inheritdoc />
        public long? FirmaId { get; set; }
        /// <inheritdoc />
        public long? SubeId { get; set; }
        /// <inheritdoc />
        public long? UyeId { get; set; }

        /// <inheritdoc />

        public long? StockIdStockId { get; set; }

        /// <inheritdoc />
        public double Bakiye { get; set; }

    }
}
