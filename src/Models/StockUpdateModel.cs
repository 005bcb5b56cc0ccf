/*
 * Input shape for updating a stock item: required code, name, product type and unit code, optional
 * texts, category, tax rates and barcodes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeLor.Stock.Model.Models
{
    public class StockUpdateModel
    {
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string Kod { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string UrunTip { get; set; } = "01";
        public string KategoriKod { get; set; }

        /// <summary>
        /// Unlike StockModel, the tax rates here carry no Required attribute and default to 1.
        /// </summary>
        public int SatisKdv { get; set; } = 1;

        public int AlisKdv { get; set; } = 1;
        public bool? TevkifatliMi { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public string BirimKod { get; set; }
        /// <summary>
        /// Reuses the Barkod class from StockModel; the list is null when omitted.
        /// </summary>
        public List<Barkod> Barkods { get; set; }
    }
}
