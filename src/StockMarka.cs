/*
 * Maps brand rows to TblStockMarka with a required unique-tagged code, a required description and
 * an optional image path; StockMaster refers to them through MarkaId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockMarka")]
    public class StockMarka : ModelBase
    {
        /// <summary>
        /// Kod takes 1 to 50 characters and is tagged with the "MarkaKodu" index, with IsUnique and
        /// IsletmeKontrol set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"),
          IndexKeyAttribute(IndexName = "MarkaKodu", Order = 0, IsUnique = true, IsletmeKontrol = true)] 
        public string Kod { get; set; }

        /// <summary>
        /// Aciklama is required and capped at 250 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; }

        /// <summary>
        /// VarsayilanResimPath starts as null and has no length limit.
        /// </summary>
        public string VarsayilanResimPath { get; set; } = null;
    }
}
