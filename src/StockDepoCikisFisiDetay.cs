/*
 * A TransactionDetailBase line stored in TblStockDepoCikisFisiDetay. It adds two optional ids:
 * ProjeId and a GelenIslemDetayId pointing to a source line.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoCikisFisiDetay")]
public class StockDepoCikisFisiDetay : TransactionDetailBase
{
    public long? ProjeId { get; set; }

    public long? GelenIslemDetayId { get; set; }
}
