/*
 * Maps stock entity types onto database tables by subclassing them, redeclaring the inherited Id
 * with new and placing [Key] on other properties instead. Two classes target TblStockHareket with
 * different key sets, and the three balance tables all use the same StockId, DepoId and BirimId
 * trio as keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model
{
    [Table("TblStockHareket")]
    public class ModelToStockHareket: StockHareket
    {
        /// <summary>
        /// IslemId and IslemTipiId use override, so the base declares them overridable; the detail
        /// class below hides the same names with new instead.
        /// </summary>
        public new long Id { get; set; }

        [Key]
        public override long? IslemId { get; set; }

        [Key] 
        public override long? IslemTipiId { get; set; }
    }

    [Table("TblStockHareket")]
    public class ModelDetayToStockHareket : StockHareket
    {
        /// <summary>
        /// Only this class marks its Id [NotMapped]; every other class here redeclares Id with no
        /// attribute.
        /// </summary>
        [NotMapped]
        public new long Id { get; set; }

        [Key]
        public new long? IslemId { get; set; }

        [Key]
        public new long? IslemTipiId { get; set; }

        [Key]
        public new long? IslemDetayId { get; set; }
    }

    [Table("TblStockTransferDetay")]
    public class ModelToStockTransferDetay : StockTransferDetay
    {
        /// <summary>
        /// MasterId is declared without new and is the only [Key] property; ModelToAmbarFisDetay
        /// repeats this same shape for its table.
        /// </summary>
        public new long Id { get; set; }

        [Key]
        public long MasterId { get; set; }
    }

    [Table("TblStockBakiye")]
    public class ModelToStockBakiye : StockBakiye
    {
        public new long Id { get; set; }

        [Key]
        public new long StockId { get; set; }

        [Key]
        public new long DepoId { get; set; }

        [Key]
        public new long BirimId { get; set; }
    }


    [Table("TblStockBakiyeSkt")]
    public class ModelToStockBakiyeSkt : StockBakiyeSkt
    {
        public new long Id { get; set; }

        [Key]
        public new long StockId { get; set; }

        [Key]
        public new long DepoId { get; set; }
        
        [Key]
        public new long BirimId { get; set; }
    }

    [Table("TblStockBakiyeSeri")]
    public class ModelToStockBakiyeSeri : StockBakiyeSeri
    {
        public new long Id { get; set; }

        [Key]
        public new long StockId { get; set; }

        [Key]
        public new long DepoId { get; set; }

        [Key]
        public new long BirimId { get; set; }
    }

    [Table("TblStockAmbarFisiDetay")]
    public class ModelToAmbarFisDetay : StockAmbarFisiDetay
    {
        public new long Id { get; set; }

        [Key]
        public long MasterId { get; set; }
    }
}
