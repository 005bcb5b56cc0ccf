/*
 * Location record derived from ModelBase with required Adi and Kodu strings, plus optional RafId,
 * DepoId, Rezerve, KasaAdi, ElusMu, Bakiye and KasaAgirligi fields. Its Data Annotations are
 * checked only when validation runs, for example through ASP.NET model binding or Validator.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model.Entities
{
    public class StockLokasyonDto : ModelBase
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. StringLength sets a maximum of
        /// 250, so 250 characters pass and 251 fail. In the messages, {0} becomes the field name
        /// and {1} becomes 250.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]

        public string? Adi { get; set; }

        /// <summary>
        /// Kodu is checked by the same two rules as Adi.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]

        public string? Kodu { get; set; }

        /// <inheritdoc />
        public long? RafId { get; set; }
        /// <inheritdoc />
        public long? DepoId { get; set; }
        /// <inheritdoc />
        public bool? Rezerve { get; set; }
        /// <inheritdoc />
        public string? KasaAdi { get; set; }
        /// <inheritdoc />
        public bool? ElusMu { get; set; }
        /// <inheritdoc />
        public double? Bakiye { get; set; }
        /// <inheritdoc />
        public double? KasaAgirligi { get; set; }

    }
}
