/*
 * Maps one row of the database object named in the Table attribute: a stock, a depo, a
 * DepoVarsayilan flag, a Bakiye with its BirimId and Birim, and a Filtre text.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockDepoBazliBakiye")]
public class VwStockDepoBazliBakiye: ModelBase
{
    public long StockId { get; set; }

    public  string Stock { get; set; }

    public  long DepoId { get; set; }

    public  string Depo { get; set; }

    public  bool DepoVarsayilan { get; set; }

    public  double Bakiye { get; set; }

    public  long BirimId { get; set; }
    
    public  string Birim { get; set; }
    
    public string Filtre { get; set; }
}
