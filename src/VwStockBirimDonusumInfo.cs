/*
 * Row shape for VwStockBirimDonusumInfo, built on ModelCoreBase rather than ModelBase. It pairs a
 * BirimId and a DonusumBirimId with a double Deger, plus the Kod, Aciklama and TPBirim text of
 * each side.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockBirimDonusumInfo")]
    public class VwStockBirimDonusumInfo : ModelCoreBase
    {
        /// <summary>
        /// These ids are int rather than long, so no value above 2,147,483,647 fits in them.
        /// </summary>
        public int StockId { get; set; }
        public int BirimId { get; set; }
        public int DonusumBirimId { get; set; }
        public double Deger { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public string TPBirim { get; set; }
        public string DonusumKod { get; set; }
        public string DonusumAciklama { get; set; }
        public string DonusumTPBirim { get; set; }
    }
}
