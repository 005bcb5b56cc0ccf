/*
 * Describes one stock movement row in TblStockHareket: the stock and application it belongs to, a
 * quantity, optional entry and exit warehouse and location ids, price amounts, a unit, a date, a
 * document number, notes, serial numbers and expiry data. Most references are nullable longs
 * initialised to null, so an unset link is null rather than 0. MarkaId rides along on the object
 * but is not a column.
 */
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockHareket")]
    public class StockHareket : ModelBase
    {
        /// <summary>
        /// Required on a non-nullable long can never fail, because the value is never null; a
        /// StockId or ApplicationId of 0 passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long StockId { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long ApplicationId { get; set; }

        
        /// <summary>
        /// The three Islem ids are virtual and nullable, so a derived type may override them and a
        /// movement can exist without any of these links.
        /// </summary>
        public virtual long? IslemId { get; set; } = null;


        public virtual long? IslemTipiId { get; set; } = null;

        
        public virtual long? IslemDetayId { get; set; } = null;

        /// <summary>
        /// Miktar is a double; as with the ids, Required does not reject 0 or a negative value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Miktar { get; set; }
        /// <summary>
        /// Entry and exit warehouse and location ids are all optional, and nothing here checks that
        /// either side is set.
        /// </summary>
        public long? GirisDepoId { get; set; } = null;
        public long? CikisDepoId { get; set; } = null;
        public long? GirisLokasyonId { get; set; } = null;
        public long? CikisLokasyonId { get; set; } = null;

        /// <summary>
        /// Barkod may stay null; StringLength lets null through and only caps a set value at 50
        /// characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Barkod { get; set; } = null;

        /// <summary>
        /// BirimFiyat, NetFiyat, Kdv and Tutar are doubles whose Required attribute only guards
        /// against null, so 0 is accepted. Binary floating point also means sums of them can carry
        /// small rounding errors.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double BirimFiyat { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double NetFiyat { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Kdv { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Tutar { get; set; }

        
        public long? ProjeId { get; set; } = null;

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long BirimId { get; set; }

        /// <summary>
        /// An unset Tarih holds DateTime.MinValue, which Required does not reject.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public DateTime Tarih { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string FisNo { get; set; } = null;

        /// <summary>
        /// The three note fields each allow up to 4000 characters and may stay null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama { get; set; } = null;

        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama2 { get; set; } = null;
        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Aciklama3 { get; set; } = null;

        
        public long? YuklemeEmriId { get; set; } = null;
        public bool? Depozito { get; set; } = null;


        /// <summary>
        /// SeriNo1, SeriNo2 and CikisSeriNo1 have no initialiser, but strings still start as null,
        /// so the effect is the same as the explicit = null used elsewhere.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string SeriNo1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string SeriNo2 { get; set; }
        public DateTime? SonKulTar { get; set; }

        /// <summary>
        /// SonKulQuantities has no length attribute, so validation puts no cap on it.
        /// </summary>
        public string SonKulQuantities { get; set; } = null;

        public long? TipId { get; set; } = null;

        public long? HucreId { get; set; } = null;
        [System.ComponentModel.DataAnnotations.StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string CikisSeriNo1 { get; set; }
        public DateTime? CikisSonKulTar { get; set; }
        /// <summary>
        /// NotMapped keeps MarkaId off the table: the entity mapping never writes or reads it, so
        /// it holds only what code sets on the object.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public long? MarkaId { get; set; } = null;
    }
}
