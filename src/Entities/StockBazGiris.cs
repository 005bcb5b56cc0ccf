/*
 * Maps a row of TblStockBazGiris: a Miktar amount of a stock item in a unit, tied to a KisaId
 * person id.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockBazGiris")]
    public class StockBazGiris : ModelBase
    {
        public long KisiId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public double Miktar { get; set; }
    }
}
