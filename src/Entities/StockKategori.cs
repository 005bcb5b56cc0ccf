/*
 * Entity mapped to table TblStockKategori that adds no members to ModelBase.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblStockKategori")]
    public class StockKategori : ModelBase
    {
    }
}
