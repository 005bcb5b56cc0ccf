/*
 * Maps one row of the database object named in the Table attribute, giving a dated Miktar of a
 * stock in a unit between an optional GirisDepoId and CikisDepoId. It also carries SeriNo, Cari,
 * Hucre, Marka and Durum columns. Only the long? ids and the nullable SonKulTar may be NULL; the
 * DateTime, long, int, double and bool columns must always have a value.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockDepoCikisFisiDetay2")]
public class VwStockDepoCikisFisiDetay2 : ModelBase
{
    public DateTime Tarih { get; set; }

    public long MasterId { get; set; }

    public long StockId { get; set; }

    public long BirimId { get; set; }

    public double Miktar { get; set; }

    public long? GirisDepoId { get; set; }

    public long? CikisDepoId { get; set; }

    public int  Sira { get; set; }

    public  string ERPKodu { get; set; }

    public  long? RiskId { get; set; }

    public  string SeriNo1 { get; set; }
    
    public  string SeriNo2 { get; set; }

    public  DateTime? SonKulTar { get; set; }
    
    public  string SonKulQuantities { get; set; }
    
    /// <summary>
    /// The two StockHareketeYaz flags are separate, so a row can be set for the giris side, the
    /// cikis side, both or neither.
    /// </summary>
    public  bool GirisStockHareketeYaz { get; set; }
    
    public  bool CikisStockHareketeYaz { get; set; }

    public  long? HucreId { get; set; }

    public  string Plaka { get; set; }

    public  string FisNo { get; set; }
   
    public  long? CariId { get; set; }
      
    public  string SaseNo { get; set; }
      
    public  string CariKod { get; set; }
      
    public  string CariAd { get; set; }
      
    public  string CariKodAd { get; set; }
      
    public  string StokKod { get; set; }
      
    public  string StokAd { get; set; }
      
    public  string StokKodAd { get; set; }

    public string StokAciklama { get; set; }

    public  string CikisDepo { get; set; }
      
    public  string HucreKod { get; set; }
      
    public  string HucreAd { get; set; }
      
    public  string HucreKodAd { get; set; }
      
    public  string ImalYili { get; set; }

    public  long? MarkaId { get; set; }
      
    public  string MarkaAd{ get; set; }
      
    public  string Raf{ get; set; }

    public string Zimmet { get; set; }

    public string TeslimAlan { get; set; }

    public string UstaBilgisi { get; set; }

    public string GeriTeslimAlinma { get; set; }
      
    public  long? StokKod1Id { get; set; }
      
    public  string StokTip { get; set; }
      
    /// <summary>
    /// DurumTip is an int beside the Durum text, and nothing here keeps the two consistent.
    /// </summary>
    public  int DurumTip { get; set; }
      
    public  string Durum { get; set; }
      
    public  string GrupGuid { get; set; }
}
