/*
 * Maps the VwBBSStokHareketUst view. It shares the stock, unit and member columns of
 * VwBBSStokHareket, but it has no dates or IslemDetayId and holds nullable Bakiye and Bakiye2 in
 * place of Miktar and Miktar2.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwBBSStokHareketUst")]
    public class VwBBSStokHareketUst : ModelBase
    {
        public long StockId { get; set; }

        public string StokAdi { get; set; }

        public string StokKodu { get; set; }

        public int? IslemTipiId { get; set; }

        public double? Bakiye { get; set; }

        public double? Bakiye2 { get; set; }

        public long BirimId { get; set; }

        public string IslemNo { get; set; }

        public string Tip { get; set; }

        public long? UyeId { get; set; }

        public string UyeSicilNo { get; set; }

        public string BirimAdi { get; set; }

        public string Birim { get; set; }

        public string FirmaUnvani { get; set; }

        public string SatisSekli { get; set; }
        /// <summary>
        /// PasaportMu is a string, not a bool.
        /// </summary>
        public string PasaportMu { get; set; }
    }
}
