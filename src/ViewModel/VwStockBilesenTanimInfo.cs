/*
 * Maps the VwStockBilesenTanimInfo view with the StockBilesenTanim header fields plus UstStockKodu
 * and UstStockAdi; it repeats those fields on ModelBase instead of inheriting StockBilesenTanim.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockBilesenTanimInfo")]
    public class VwStockBilesenTanimInfo : ModelBase
    {
        public long UstStockId { get; set; }

        public double UstStockMiktar { get; set; }

        public string UstStockKodu { get; set; }

        public string UstStockAdi { get; set; }

        public bool EtDonusum { get; set; }

        public bool RandimanliMi { get; set; }

        public string? Aciklama { get; set; }
    }

}
