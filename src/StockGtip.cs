/*
 * Maps a GTIP code row to table TblStockGTIP, pairing a short required code with a longer required
 * description.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockGTIP")]
    public class StockGtip : ModelBase
    {
        /// <summary>
        /// Kod takes 1 to 50 characters, since Required turns away empty text. It is declared as
        /// the "GTIP Kod" index key with IsUnique and IsletmeKontrol set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"),
          IndexKeyAttribute(IndexName = "GTIP Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        /// <summary>
        /// Aciklama must be non-empty and at most 250 characters; {0} in the message becomes the
        /// field name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }
    }
}
