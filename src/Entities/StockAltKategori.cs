/*
 * Maps TblStockAltKategori, with a required code of at most 50 characters, a required description
 * of at most 250 characters, and two StockKategori ids.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockAltKategori")]
    public class StockAltKategori : ModelBase
    {
        [Required]
        [StringLength(50)]
        public string Kod { get; set; }

        [Required]
        [StringLength(250)]
        public string Aciklama { get; set; }

        public int KategoriId { get; set; }

        public int BagliAltKategoriId { get; set; }

        /// <summary>
        /// Because of NotMapped, EF neither loads nor saves this navigation; it stays null until
        /// code assigns it, and the same holds below.
        /// </summary>
        [NotMapped]
        [ForeignKey("KategoriId")]
        public StockKategori StockKategori { get; set; }


        [NotMapped]
        [ForeignKey("BagliAltKategoriId")]
        public StockKategori BagliStockKategori { get; set; }
    }
}
