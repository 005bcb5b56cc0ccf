/*
 * Row shape for VwStockBakiyeSubeBazli. StockId, DepoId and BirimId are non-nullable longs, so
 * every row must carry all three, alongside a Bakiye and text columns for the item, unit, depot
 * and brand.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockBakiyeSubeBazli")]
    public class VwStockBakiyeSubeBazli : ModelBase
    {
        public long StockId { get; set; }
        public long DepoId { get; set; }
        /// <summary>
        /// Bakiye is a double here but a float in VwStockBakiyeBirimInfo, so the same figure can
        /// round differently in the two models.
        /// </summary>
        public double Bakiye { get; set; }
        public long BirimId { get; set; }

        public string Kod { get; set; }
        public string Adi { get; set; }
        public string BirimKod { get; set; }
        public string DepoKod { get; set; }
        public string DepoAdi { get; set; }
        public long MarkaId { get; set; }
        public string MarkaKod { get; set; }
        public string MarkaAciklama { get; set; }
        public string MarkaKodAciklama { get; set; }
    }
}
