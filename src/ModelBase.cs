/*
 * Stock entity classes, each tied to its database table by a Table attribute and checked through
 * data-annotation attributes. StockAmbarFisi and StockAmbarFisiDetay extend the shared transaction
 * master and detail bases, so their tables take every inherited column plus the few added here.
 * The Bakiye classes each hold a Bakiye amount keyed by StockId, DepoId and BirimId. StockBarkod
 * declares a composite unique key over StockId, BirimId and Barkod.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("TblStockAmbarFisi")]
    public class StockAmbarFisi : TransactionMasterBase
    {
        /// <summary>
        /// {0} is replaced with the property's display name; with StringLength(50), a FisNo that is
        /// null, empty or longer than 50 characters fails validation.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string FisNo { get; set; }

        /// <summary>
        /// Required on a non-nullable bool never fails, since the value cannot be null; an unset
        /// LojistikMi validates as false.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool LojistikMi { get; set; }

        /// <summary>
        /// This is a separate column from the inherited YazdirmaSayisi, and both are stored for
        /// this record type.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int YazdirmaSayi { get; set; }
    }

    [Table("TblStockAmbarFisiDetay")]
    public class StockAmbarFisiDetay : TransactionDetailBase
    {
        public  long? ProjeId { get; set; }
    }

    [Table("TblStockBakiye")]
    public class StockBakiye : ModelBase
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long StockId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long DepoId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double Bakiye { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long BirimId { get; set; }

        public long? LokasyonId { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? SeriNo1 { get; set; }

        [StringLength(4000, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? SeriNo2 { get; set; }

        public DateTime? SonKulTar { get; set; }

        /// <summary>
        /// Binds this navigation property to the StockId column above, so the related StockMaster
        /// is the one whose key equals StockId.
        /// </summary>
        [ForeignKey("StockId")]
        public StockMaster StockMaster { get; set; }
    }

    [Table("TblStockBakiyeSeri")]
    public class StockBakiyeSeri : ModelBase
    {
        public long DepoId { get; set; }
        public long StockId { get; set; }
        public double Bakiye { get; set; }
        public long BirimId { get; set; }
        public DateTime? Skt { get; set; }
        public string? SeriNo { get; set; }
        /// <summary>
        /// NotMapped keeps Tip out of the column mapping, so its value lives only in memory and
        /// does not survive a save and reload.
        /// </summary>
        [NotMapped]
        public int Tip { get; set; }
    }

    [Table("TblStockBakiyeSkt")]
    public class StockBakiyeSkt : ModelBase
    {
        public long DepoId { get; set; }
        public long StockId { get; set; }
        public double Bakiye { get; set; }
        public long BirimId { get; set; }
        public DateTime? Skt { get; set; }
        [NotMapped]
        public int Tip { get; set; }
    }

    [Table("TblStockBarkod")]
    public class StockBarkod : ModelBase
    {
        /// <summary>
        /// StockId, BirimId and Barkod share one IndexName with orders 1 to 3 and IsUnique,
        /// declaring a single unique key in that column order, so the same Barkod may appear again
        /// under a different StockId and BirimId pair.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "Stok Barkod",Order = 1,IsUnique = true, IsletmeKontrol = true)]
        public long StockId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [IndexKey(IndexName = "Stok Barkod",Order = 2, IsUnique = true, IsletmeKontrol = true)]
        public long BirimId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        [IndexKey(IndexName = "Stok Barkod",Order = 3, IsUnique = true, IsletmeKontrol = true)]
        public string Barkod { get; set; }

        [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string? ERPKodu { get; set; }
    }
}
