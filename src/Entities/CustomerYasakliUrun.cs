/*
 * Maps a row of TblCustomerYasakliUrun, with every key nullable except MasterId: a customer, brand
 * or stock id, and customer and stock group and code ids.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblCustomerYasakliUrun")]
    public class CustomerYasakliUrun : ModelBase
    {
        public long? CariId { get; set; }

        public long? MarkaId { get; set; }

        public long? StockId { get; set; }

        /// <summary>
        /// MasterId is the only non-nullable reference here, so every row names a parent while any
        /// other key may stay empty.
        /// </summary>
        public long MasterId { get; set; }
        public long? CariGrupId { get; set; }

        public long? CariKod1Id { get; set; }

        public long? CariKod2Id { get; set; }

        public long? CariKod3Id { get; set; }

        public long? CariKod4Id { get; set; }

        public long? CariKod5Id { get; set; }

        public long? StockGrupId { get; set; }

        public long? StockKod1Id { get; set; }

        public long? StockKod2Id { get; set; }

        public long? StockKod3Id { get; set; }

        public long? StockKod4Id { get; set; }

        public long? StockKod5Id { get; set; }
    }
}
