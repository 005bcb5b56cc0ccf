/*
 * Maps TblStockMensei rows with a required Kodu and Adi, both capped at 50 characters.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockMensei")]
    public class StockMensei : ModelBase
    {

        /// <summary>
        /// Unlike the other lookup codes, Kodu carries no IndexKeyAttribute, so no unique index is
        /// declared for it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Kodu { get; set; }

        /// <summary>
        /// Adi has the same 50-character cap as Kodu, rather than the 250 used for text fields
        /// elsewhere.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Adi { get; set; }
    }
}
