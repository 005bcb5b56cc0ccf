/*
 * Maps rows of VwStockISINInfo to properties, one per column. The Table attribute carries the
 * source name, so the class name's different casing does not matter.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;


namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// Changing this string, not the class name, changes which table or view the class binds to.
    /// </summary>
    [Table("VwStockISINInfo")]
    public class VwStockIsinInfo : ModelBase
    {
        public string Kod { get; set; }
        /// <summary>
        /// SonTarih and HasatYili are non-nullable, while the ids below are long? and can hold
        /// null.
        /// </summary>
        public DateTime SonTarih { get; set; }
        public long HasatYili { get; set; }
        public long? StockId { get; set; }
        public string Urun { get; set; }
        public long? UstStockId { get; set; }
        public string UstUrun { get; set; }
        public long? UrunDereceId { get; set; }
        public long? CircirlanmaSekliId { get; set; }
        public string UrunDereceAdi { get; set; }
        public string CircirlanmaSekliAdi { get; set; }
    }
}
