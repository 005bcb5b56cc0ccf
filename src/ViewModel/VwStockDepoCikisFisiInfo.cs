/*
 * Adds no properties of its own, so a row read through it carries only what ModelBase declares.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.ViewModel;

[Table("VwStockDepoCikisFisiInfo")]
public class VwStockDepoCikisFisiInfo: ModelBase
{
}
