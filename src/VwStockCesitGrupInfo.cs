/*
 * Row shape for VwStockCesitGrupInfo: a Kodu and Adi pair tied to a non-nullable StockId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockCesitGrupInfo")]
    public class VwStockCesitGrupInfo : ModelBase
    {

        public string Kodu { get; set; }
        public string Adi { get; set; }
        public long StockId { get; set; }
    }
}
