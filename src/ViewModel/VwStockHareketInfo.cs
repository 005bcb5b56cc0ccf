/*
 * Maps VwStockHareketInfo rows, one per stock movement line. A row carries the operation and
 * detail ids, the quantity, the entry and exit depots with their codes and names, prices, tax and
 * amount, the unit, the date, the document and account texts, and the parent stock. Sira and Tarih
 * give each row a sequence number and a date.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockHareketInfo")]
    public class VwStockHareketInfo : ModelBase
    {
        public long StockId { get; set; }
        
        public int ApplicationId { get; set; }
          
        public long IslemId { get; set; }
      
        public long IslemTipiId { get; set; }
        
        public double Miktar { get; set; }
        
        /// <summary>
        /// The entry and exit depot ids are both nullable, so a movement can load with only one
        /// side or neither side set. Compare VwStockHareketInfoWithNetTutar, where both are
        /// required.
        /// </summary>
        public long? GirisDepoId { get; set; }

        public long? CikisDepoId { get; set; }
       
        public string Barkod { get; set; }
       
        public long IslemDetayId { get; set; }
        
        /// <summary>
        /// BirimFiyat, NetFiyat, Kdv and Tutar are stored as given by the view. No amount is
        /// computed in this class.
        /// </summary>
        public double BirimFiyat { get; set; }
        
        public double NetFiyat { get; set; }
        
        public double Kdv { get; set; }
        
        public double Tutar { get; set; }
        
        public long ProjeId { get; set; }
        
        public string StokAdi { get; set; }
        
        public string StokKodu { get; set; }
        
        public string GirisDepoKodu { get; set; }
        
        public string GirisDepoAdi { get; set; }
        
        public string CikisDepoKodu { get; set; }
        
        public string CikisDepoAdi { get; set; }
        
        public string IslemAciklamasi { get; set; }
        
        public string UstStokKod { get; set; }
        
        public string UstStokAdi { get; set; }
        
        public long BirimId { get; set; }
       
        public string BirimKod { get; set; }
        
        public string BirimAciklama { get; set; }
        
        public string BirimTPBirim { get; set; }
        
        public long Sira { get; set; }
        
        /// <summary>
        /// Tarih is a non-nullable DateTime, so a row without a date cannot be materialized into
        /// this type.
        /// </summary>
        public DateTime Tarih { get; set; }
        
        public string Depolar { get; set; }
        
        public string EvrakTipi { get; set; }
        
        public string CariKodu { get; set; }
        
        public string CariUnvan{ get; set; }
        
        public string FisNo{ get; set; }
        
        public string Aciklama{ get; set; }
        
        public string Aciklama2{ get; set; }
        
        public string Aciklama3{ get; set; }
        
        /// <summary>
        /// MarkaId is nullable, so movements for stock with no brand still load.
        /// </summary>
        public long? MarkaId { get; set; }
    }
}
