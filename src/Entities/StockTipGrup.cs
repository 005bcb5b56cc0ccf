/*
 * Entity for TblStockTipGrup holding a nullable Kod and Adi pair, with its other members coming
 * from ModelBase.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockTipGrup")]

    public class StockTipGrup : ModelBase
    {
        /// <inheritdoc />

        public string? Kod { get; set; }
        /// <inheritdoc />

        public string? Adi { get; set; }
    }
}
