/*
 * Entity for table TblStockBakiyeSeri, holding a Bakiye amount per DepoId, StockId, BirimId,
 * optional Skt and SeriNo.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
	[Table("TblStockBakiyeSeri")]
	public class StockBakiyeSeri : ModelBase
	{
		public long DepoId { get; set; }
		public long StockId { get; set; }
		public double Bakiye { get; set; }
		public long BirimId { get; set; }
		public DateTime? Skt { get; set; }
		public string SeriNo { get; set; }

		/// <summary>
		/// Tip has no column, so it reads 0 after a load.
		/// </summary>
		[NotMapped]
		public int Tip { get; set; }
	}
}
