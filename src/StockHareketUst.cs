/*
 * Maps TblStockHareketUst rows that repeat a subset of the StockHareket movement fields and add a
 * StockHareketId reference.
 */
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockHareketUst")]
    public class StockHareketUst : ModelBase
    {
        /// <summary>
        /// Unlike StockHareket, the ids here are non-nullable int, so values must fit in 32 bits
        /// and an unset id reads as 0 instead of null.
        /// </summary>
        public int StockHareketId { get; set; }

        public int StockId { get; set; }

        public int ApplicationId { get; set; }

        public int IslemId { get; set; }

        public int IslemTipiId { get; set; }

        public double Miktar { get; set; }

        public int GirisDepoId { get; set; }

        public int CikisDepoId { get; set; }

        /// <summary>
        /// Only the two location ids and Barkod are nullable; Barkod is capped at 50 characters and
        /// uses the default validation message.
        /// </summary>
        public long? GirisLokasyonId { get; set; } = null;

        public long? CikisLokasyonId { get; set; } = null;

        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50)]
        public string Barkod { get; set; } = null;

        public int IslemDetayId { get; set; }

        public double BirimFiyat { get; set; }

        public double NetFiyat { get; set; }

        public double Kdv { get; set; }

        public double Tutar { get; set; }

        public int ProjeId { get; set; }
    }
}
