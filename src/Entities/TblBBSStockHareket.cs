/*
 * Entity for TblBBSStockHareket recording one quantity movement of a StockId: its dates, operation
 * ids, unit, type, period fields and an optional second quantity.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// Stok Bakiye Hareketleri Tablosu
    /// </summary>
    [Table("TblBBSStockHareket")]
    public class TblBBSStockHareket : ModelBase
    {
        /// <summary>
        /// TescilTarih is non-nullable, so if it is never set it keeps DateTime.MinValue.
        /// </summary>
        public DateTime TescilTarih { get; set; }

        /// <summary>
        /// Stok id
        /// </summary>
        public long StockId { get; set; }

        /// <inheritdoc />
        public long? IslemId { get; set; }
        /// <inheritdoc />
        public int? IslemTipiId { get; set; }


        /// <summary>
        /// Miktar
        /// </summary>
        public double Miktar { get; set; }

        /// <summary>
        /// IslemDetayId and BirimId are non-nullable longs and read 0 until they are assigned.
        /// </summary>
        public long IslemDetayId { get; set; }

        public long BirimId { get; set; }

        public string? IslemNo { get; set; }

        public string? Tip { get; set; }

        /// <inheritdoc />
        public long? UyeId { get; set; }

        /// <summary>
        /// Miktar2 is nullable, unlike Miktar, so rows may leave it empty.
        /// </summary>
        public double? Miktar2 { get; set; }

        public string? Aciklama { get; set; }

        public long? StockTipGrupId { get; set; }

        public long? AyDonem { get; set; }

        public long? YilDonem { get; set; }

        /// <summary>
        /// Fatura tarihi
        /// </summary>
        public DateTime? FaturaTarih { get; set; }



    }
}
