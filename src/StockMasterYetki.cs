/*
 * Entity mapped to TblStockMasterYetki with no members beyond ModelBase's.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockMasterYetki")]
public class StockMasterYetki : ModelBase
{
}
