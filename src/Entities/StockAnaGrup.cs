/*
 * Maps TblStockAnaGrup, with a required code and description; Kod also carries the custom IndexKey
 * attribute.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockAnaGrup")]
    public class StockAnaGrup : ModelBase
    {
        /// <summary>
        /// Required rejects null and empty strings, which backs the "at least one" part of the
        /// message; StringLength only enforces the 50-character maximum, so a 51-character code
        /// fails.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        [IndexKey(null, 0, false, false, IndexName = "Ana Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }

    }
}
