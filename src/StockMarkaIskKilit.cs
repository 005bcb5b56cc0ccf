/*
 * Maps TblStockMarkaIskKilit rows holding six bool flags, Isk1 to Isk6, with an optional Tarih and
 * nullable MarkaId and StockId references.
 */
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockMarkaIskKilit")]
    public class StockMarkaIskKilit : ModelBase
    {
        /// <summary>
        /// Both ids are optional, and nothing here requires at least one of them to be set.
        /// </summary>
        public long? MarkaId { get; set; } = null;
        public long? StockId { get; set; } = null;
        public bool Isk1 { get; set; }
        public bool Isk2 { get; set; }
        public bool Isk3 { get; set; }
        public bool Isk4 { get; set; }
        public bool Isk5 { get; set; }
        public bool Isk6 { get; set; }
        public DateTime? Tarih { get; set; }        
    }
}
