/*
 * Maps lookup rows for the second stock code slot to TblStockKod2, with a required code and
 * description; StockMaster links them through Kod2Id.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockKod2")]
    public class StockKod2 : ModelBase
    {

        /// <summary>
        /// Kod takes 1 to 50 characters and carries the "Kod2 Kodu" index key, with IsUnique and
        /// IsletmeKontrol set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"),
          IndexKeyAttribute(IndexName = "Kod2 Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        /// <summary>
        /// Aciklama cannot be null or empty and is limited to 250 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }
    }
}
