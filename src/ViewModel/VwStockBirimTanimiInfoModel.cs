/*
 * Maps one row of the database object named in the Table attribute, giving a StockId, a BirimId
 * with its Sira, En, Boy and Yukseklik, two Agirlik doubles, HacimFire and the Kod, Aciklama and
 * TPBirim texts.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockBirimTanimiInfo")]
public class VwStockBirimTanimiInfoModel: ModelBase
{
    public  int StockId { get; set; }

    public  int Sira { get; set; }

    public  int BirimId { get; set; }

    public  double En { get; set; }

    public   double Boy { get; set; }
    
    public   double Yukseklik { get; set; }
    
    public   double BirimAgirlik { get; set; }
    
    public   double OzgulAgirlik { get; set; }
    
    public   double HacimFire { get; set; }

    public   string Kod { get; set; }
    
    public   string Aciklama { get; set; }    
    
    public  string TPBirim { get; set; }
    
    /// <summary>
    /// OndalikDegerMi and OndalikDeger are stored side by side, with no rule here linking them.
    /// </summary>
    public   bool OndalikDegerMi { get; set; }
    
    public   int OndalikDeger { get; set; }
}
