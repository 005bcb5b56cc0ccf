/*
 * Maps a row of TblStockDepoDosya: an integer type, optional source, target and document ids, a
 * path, a group key and six free text fields.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockDepoDosya")]
    public class StockDepoDosya : ModelBase
    {
        public int Tip { get; set; }
        public long? KaynakId { get; set; }
        public long? HedefId { get; set; }
        /// <summary>
        /// Each new instance gets a fresh random key; when EF loads a row, the stored value
        /// replaces it.
        /// </summary>
        public Guid GrupKey { get; set; } = Guid.NewGuid();
        public string Path { get; set; }
        public long? EvrakId { get; set; }

        public string Data { get; set; }
        public string Data2 { get; set; }
        public string Data3 { get; set; }
        public string Data4 { get; set; }
        public string Data5 { get; set; }
        public string Data6 { get; set; }
    }
}
