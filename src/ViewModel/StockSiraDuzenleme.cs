/*
 * Class mapped through the Table attribute to VwStockSiraDuzenleme, holding a stock's Id, Kod, Adi
 * and an optional DepoSira.
 */
using System.ComponentModel.DataAnnotations;
using Telvenor.Model.General;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
	[Table("VwStockSiraDuzenleme")]
    public class StockSiraDuzenleme : ModelBase
    {
		public long Id { get; set; }
		public string Kod { get; set; }
        public string Adi { get; set; }
        public int? DepoSira { get; set; }
    }
}
