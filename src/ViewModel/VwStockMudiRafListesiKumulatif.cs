/*
 * Read model for VwStockMudiRafListesiKumulatif giving, per row, a SiraNo, a CariId, TcKimlikNo
 * and Unvan text, an Urun name and a ToplamMiktar total.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    /// <summary>
    /// Every column is nullable, so rows with missing values still load and a new instance holds
    /// only nulls.
    /// </summary>
    [Table("VwStockMudiRafListesiKumulatif")]
    public class VwStockMudiRafListesiKumulatif : ModelBase
    {
        /// <inheritdoc />
        public long? SiraNo { get; set; }
        /// <inheritdoc />
        public long? CariId { get; set; }
        /// <inheritdoc />
        public string? TcKimlikNo { get; set; }
        /// <inheritdoc />
        public string? Unvan { get; set; }
        /// <inheritdoc />
        public string? Urun { get; set; }
        /// <inheritdoc />
        public double? ToplamMiktar { get; set; }


    }
}
