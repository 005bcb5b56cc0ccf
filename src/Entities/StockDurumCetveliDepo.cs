/*
 * Row mapped to TblStockDurumCetveliDepo, pairing one DurumCetveliId with one DepoId plus an int
 * Sira.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
	[Table("TblStockDurumCetveliDepo")]
	public class StockDurumCetveliDepo : ModelBase
	{
		public long DurumCetveliId { get; set; }
		public long DepoId { get; set; }
		public int Sira { get; set; }
	}
}
