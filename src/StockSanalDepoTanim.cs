/*
 * Mapped to TblSanalDepoTanim, each row links a DepoId to a SanalDepoId. Validation replaces the
 * {0} in each Required message with the member's display name.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model
{
    [Table("TblSanalDepoTanim")]
    public class StockSanalDepoTanim : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DepoId { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long? SanalDepoId { get; set; }
    }
}
