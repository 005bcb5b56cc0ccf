/*
 * Maps a row of TblStockDepoRafLokasyon that ties a depot, a shelf and a location id together,
 * each marked Required.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockDepoRafLokasyon")]
    public class StockDepoRafLokasyon : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DepoId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long RafId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long LokasyonId { get; set; }
    }
}
