/*
 * Links a StockId to an IcStockId with a Miktar in TblStockPaket.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockPaket")]
    public class StockPaket : ModelBase
    {
        /// <summary>
        /// StockId and IcStockId share the "Stok Paket" index name with orders 1 and 2, declaring
        /// one two-column key with IsUnique set. For example, the pair 5 and 9 is declared unique,
        /// not either id alone.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
          IndexKeyAttribute(IndexName = "Stok Paket", Order = 1, IsUnique = true, IsletmeKontrol = true)]
        public long StockId { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
          IndexKeyAttribute(IndexName = "Stok Paket", Order = 2, IsUnique = true, IsletmeKontrol = true)]
        public long IcStockId { get; set; }

        /// <summary>
        /// Miktar is a double, and Required does not reject 0.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Miktar { get; set; }
    }


}
