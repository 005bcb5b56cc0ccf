/*
 * Entity mapped to TblBBSUyeHareket that records a dated Tutar against a UyeId. The row also
 * carries the operation ids, the operation type, the counterpart ids, an IslemNo and a Tip.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// Tutar is the only non-nullable column, so every row needs a value for it and a new instance
    /// starts at 0. IslemTipiId is int? while KarsiIslemTipiId is long?.
    /// </summary>
    [Table("TblBBSUyeHareket")]

    public class BBSUyeHareket : ModelBase
    {
        /// <inheritdoc />
        public DateTime? Tarih { get; set; }
        /// <inheritdoc />
        public long? UyeId { get; set; }

        /// <inheritdoc />

        public long? IslemId { get; set; }
        /// <inheritdoc />

        public long? IslemDetayId { get; set; }
        /// <inheritdoc />

        public int? IslemTipiId { get; set; }
        /// <inheritdoc />

        public long? KarsiIslemId { get; set; }
        /// <inheritdoc />

        public long? KarsiIslemTipiId { get; set; }
        /// <inheritdoc />

        public string? IslemNo { get; set; }
        /// <inheritdoc />

        public string? Tip { get; set; }

        /// <inheritdoc />
        public double Tutar { get; set; }
    }
}
