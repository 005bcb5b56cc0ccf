/*
 * Maps a row of TblStockFiyatDegisim: new and previous retail and purchase prices, all nullable,
 * for a product and unit code, grouped by a Guid and flagged once processed.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockFiyatDegisim")]
    public class StockFiyatDegisim : ModelBase
    {
        public double? PerakendeFiyat { get; set; }
        public double? AlisFiyat { get; set; }
        public double? OncekiPerakendeFiyat { get; set; }
        public double? OncekiAlisFiyat { get; set; }
        public string BirimKod { get; set; }
        public string UrunKod { get; set; }
        public string UrunAdi { get; set; }
        public Guid GrupGuid { get; set; }
        /// <summary>
        /// DefaultValue is metadata only; the initializer is what sets false on new instances.
        /// </summary>
        [DefaultValue(false)]
        public bool IslemYapildi { get; set; } = false;
    }
}
