/*
 * Maps TblStockIstisna, pairing a stock id with an IstisnaId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockIstisna")]
    public class StockIstisna : ModelBase
    {
        public long StockId { get; set; }

        public long IstisnaId { get; set; }

    }
}
