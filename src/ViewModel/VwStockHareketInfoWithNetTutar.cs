/*
 * Maps VwStockHareketInfoWithNetTutar rows. They hold the same movement-line fields as
 * VwStockHareketInfo plus a nullable NetTutar. One difference matters when switching between the
 * two types: here the entry and exit depot ids are non-nullable. A row from this view must
 * therefore have both depot ids, or the row cannot be stored in this shape.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockHareketInfoWithNetTutar")]
    public class VwStockHareketInfoWithNetTutar : ModelBase
    {
        public long StockId { get; set; }
        
        public int ApplicationId { get; set; }
          
        public long IslemId { get; set; }
      
        public long IslemTipiId { get; set; }
        
        public double Miktar { get; set; }
        
        /// <summary>
        /// Non-nullable, unlike GirisDepoId in VwStockHareketInfo, so a NULL entry depot in the
        /// view cannot be held here.
        /// </summary>
        public long GirisDepoId { get; set; }

        /// <summary>
        /// The same applies to the exit depot id.
        /// </summary>
        public long CikisDepoId { get; set; }
       
        public string Barkod { get; set; }
       
        public long IslemDetayId { get; set; }
        
        /// <summary>
        /// The price, tax and amount fields are copied from the view as-is, and this class derives
        /// nothing from them.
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
        
        public DateTime Tarih { get; set; }
        
        public string Depolar { get; set; }
        
        public string EvrakTipi { get; set; }
        
        public string CariKodu { get; set; }
        
        public string CariUnvan{ get; set; }
        
        public string FisNo{ get; set; }
        
        public string Aciklama{ get; set; }
        
        public string Aciklama2{ get; set; }
        
        public string Aciklama3{ get; set; }
        
        public long? MarkaId { get; set; }
        
        /// <summary>
        /// NetTutar is the one extra column over VwStockHareketInfo. It is nullable, so rows
        /// without a net amount load with null.
        /// </summary>
        public double? NetTutar { get; set; }
    }
}
