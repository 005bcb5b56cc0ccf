/*
 * Maps a row of TblStockCarsaf: a required number, vehicle, driver and depot, a required
 * description, and an optional loading order and date. It also holds StockCarsafDetay rows in
 * memory.
 */
using Telvenor.Model.General;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockCarsaf")]
    public class StockCarsaf : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string CarsafNo { get; set; }

        /// <summary>
        /// AracId is a non-nullable long and always has a value, so Required accepts 0; the same
        /// applies to SoforId and DepoId.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long AracId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long SoforId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DepoId { get; set; }
        public long? YuklemeEmriId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string Aciklama { get; set; }
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// EF neither loads nor saves this list because of NotMapped; it stays null until code
        /// assigns it.
        /// </summary>
        [NotMapped]
        public List<StockCarsafDetay> StockCarsafDetays { get; set; }
    }
}
