/*
 * Maps TblStockISIN rows: a required code tagged for a unique index, a required SonTarih, and
 * optional links such as StockId and UstStockId.
 */
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockISIN")]
    public class StockIsın : ModelBase
    {
        /// <summary>
        /// Kod is required, holds up to 50 characters, and is tagged with the "ISIN Kodu" index
        /// with IsUnique and IsletmeKontrol set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"),
          IndexKeyAttribute(IndexName = "ISIN Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        /// <summary>
        /// SonTarih is a non-nullable DateTime, so Required never rejects it; an unset value is
        /// DateTime.MinValue.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime SonTarih { get; set; }

        public long? HasatYili { get; set; } = null;

        public long? StockId { get; set; } = null;

        
        public long? UstStockId { get; set; } = null;

        /// <summary>
        /// Onay has three states: null, true or false.
        /// </summary>
        public bool? Onay { get; set; }

        public long? UrunDereceId { get; set; } = null;

        public long? CircirlanmaSekliId { get; set; } = null;
    }
}
