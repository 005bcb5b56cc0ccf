/*
 * Entity mapped to TblStockFazlalikNoksanlik, and every property on it is nullable, so the model
 * allows any of them to be left empty. It groups the decision fields (YeterliMakam, SubeKodu,
 * KararBelgeNo, KararTarihi, TespitYevmiyeNo and KararYevmiyeNo), two Baslangic and Bitis date
 * pairs, free text, a StockAmbarFisId link, a FazlalikNoksanlikNo, and the quantities GirisMiktar,
 * CikisMiktar and Oran.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// GirisMiktar, CikisMiktar and Oran are float?, which holds about seven significant digits;
    /// for example, 1234567.8 is stored as 1234567.75. All properties start as null on a new
    /// instance.
    /// </summary>
    [Table("TblStockFazlalikNoksanlik")]

    public class StockFazlalikNoksanlik : ModelBase
    {


        /// <inheritdoc />
        public string? YeterliMakam { get; set; }

        /// <inheritdoc />
        public string? SubeKodu { get; set; }

        /// <inheritdoc />
        public string? KararBelgeNo { get; set; }


        /// <inheritdoc />
        public DateTime? KararTarihi { get; set; }


        /// <inheritdoc />
        public string? TespitYevmiyeNo { get; set; }


        /// <inheritdoc />
        public string? KararYevmiyeNo { get; set; }


        /// <inheritdoc />
        public DateTime? DepolamaBaslangicTarihi { get; set; }


        /// <inheritdoc />
        public DateTime? DepolamaBitisTarihi { get; set; }


        /// <inheritdoc />
        public DateTime? TasfiyeBaslangicTarihi { get; set; }


        /// <inheritdoc />
        public DateTime? TasfiyeBitisTarihi { get; set; }


        /// <inheritdoc />
        public string? Aciklama { get; set; }


        /// <inheritdoc />
        public string? IsyeriGorusu { get; set; }

        /// <inheritdoc />
        public long? StockAmbarFisId { get; set; }

        /// <inheritdoc />
        public long? FazlalikNoksanlikNo { get; set; }

        /// <inheritdoc />
        public float? GirisMiktar { get; set; }

        /// <inheritdoc />
        public float? CikisMiktar { get; set; }

        /// <inheritdoc />
        public float? Oran { get; set; }
    }
}
