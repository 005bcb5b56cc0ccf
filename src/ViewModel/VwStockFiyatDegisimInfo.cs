/*
 * Maps VwStockFiyatDegisimInfo rows, each pairing a stock's current retail and purchase prices
 * with their previous values under a GrupGuid.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockFiyatDegisimInfo")]
    public class VwStockFiyatDegisimInfo : ModelBase
    {
        /// <summary>
        /// All four prices are nullable, so a missing current or previous price comes through as
        /// null rather than zero.
        /// </summary>
        public double? PerakendeFiyat { get; set; }

        public double? AlisFiyat { get; set; }

        public double? OncekiPerakendeFiyat { get; set; }

        public double? OncekiAlisFiyat { get; set; }

        public string BirimKod { get; set; }
        
        public string UrunAdi { get; set; }
        
        public string UrunKod { get; set; }
        
        public Guid GrupGuid { get; set; }

        public string StockKod { get; set; }

        public string StockErpKod { get; set; }

        public string StockAdi { get; set; }

        public string BirimErpKodu { get; set; }

        public string BirimAciklama { get; set; }

        /// <summary>
        /// IslemYapildi starts false both through its initializer and through the bool default. The
        /// attribute itself assigns nothing.
        /// </summary>
        [DefaultValue(false)]
        public bool IslemYapildi { get; set; } = false;
    }
}
