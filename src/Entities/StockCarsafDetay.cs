/*
 * Maps a row of TblStockCarsafDetay: a required MasterId and optional SayimId, DatId, EksikDatId,
 * ArtiDatId and YuklemeEmriId references.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockCarsafDetay")]
    public class StockCarsafDetay : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long MasterId { get; set; }

        public long? SayimId { get; set; }

        public long? DatId { get; set; }

        public long? EksikDatId { get; set; }

        public long? ArtiDatId { get; set; }
        public long? YuklemeEmriId { get; set; }
    }
}
