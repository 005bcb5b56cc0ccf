/*
 * Entity mapped to the TblStockDurumCetveli table: a dated record with two double readings, a text
 * Aciklama and four long person ids.
 */
using Telvenor.Model.General;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
	[Table("TblStockDurumCetveli")]
	public class StockDurumCetveli : ModelBase
	{
		public string CetvelNo { get; set; }
		public DateTime Tarih { get; set; }
		public double HavaSicaklik { get; set; }
		public double HavaNisbiRutubet { get; set; }
		public string Aciklama { get; set; }
		public long EksperId { get; set; }
		public long DepoGorevliId { get; set; }
		public long InceleyenId { get; set; }
		public long KontrolEdenId { get; set; }
		/// <summary>
		/// NotMapped keeps DepoIds out of the table mapping, so this list is neither read nor saved
		/// with the row.
		/// </summary>
		[NotMapped]
		public List<long> DepoIds { get; set; }

	}
}
