/*
 * Rows of TblStockDepoHareketEvrakTip pairing a DepoId with an IslemTipiId. They carry no
 * validation attributes and no IndexKey.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;
using GalbeLor.Stock.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoHareketEvrakTip")]
public class StockDepoHareketEvrakTip : ModelBase
{
    public long DepoId { get; set; }

    public long IslemTipiId { get; set; }
}
