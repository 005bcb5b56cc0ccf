/*
 * Maps a stock group row to table TblStockGrup, with a required code and description on top of
 * what ModelBase supplies.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockGrup")]
    public class StockGrup: ModelBase
    {

        /// <summary>
        /// Kod must be non-empty and at most 50 characters, because Required rejects empty strings
        /// by default. It is also tagged with the "Grup Kodu" index key with IsUnique and
        /// IsletmeKontrol set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"),
          IndexKeyAttribute(IndexName = "Grup Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        /// <summary>
        /// Aciklama follows the same required rule with a 250-character cap; {1} in the message is
        /// replaced by that cap.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }
    }
}
