/*
 * Read models mapped to two views: the first repeats the StockDurumCetveli columns and adds
 * AdSoyad and SicilNo strings beside each of the four person ids, the second adds DepoAdi to each
 * depot link row.
 */
using Telvenor.Model.General;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
	[Table("VwStockDurumCetveli")]
	public class VwStockDurumCetveli : ModelBase
	{
		public string CetvelNo { get; set; }
		public DateTime Tarih { get; set; }
		/// <summary>
		/// These two readings are float here but double on the StockDurumCetveli entity, so values
		/// read through the view have only single precision.
		/// </summary>
		public float HavaSicaklik { get; set; }
		public float HavaNisbiRutubet { get; set; }
		public string Aciklama { get; set; }
		public long EksperId { get; set; }
		public string EksperAdSoyad { get; set; }
		public string EksperSicilNo { get; set; }
		public long DepoGorevliId { get; set; }
		public string DepoGorevliAdSoyad { get; set; }
		public string DepoGorevliSicilNo { get; set; }
		public long InceleyenId { get; set; }
		public string InceleyenAdSoyad { get; set; }
		public string InceleyenSicilNo { get; set; }
		public long KontrolEdenId { get; set; }
		public string KontrolEdenAdSoyad { get; set; }
		public string KontrolEdenSicilNo { get; set; }
		/// <summary>
		/// NotMapped keeps this list out of the view mapping, so it stays unset unless other code
		/// assigns it.
		/// </summary>
		[NotMapped]
		public List<VwStockDurumCetveliDepo> VwDurumCetveliDepos { get; set; }

	}

	[Table("VwStockDurumCetveliDepo")]
	public class VwStockDurumCetveliDepo : ModelBase
	{
		public long DurumCetveliId { get; set; }
		public long DepoId { get; set; }
		public string DepoAdi { get; set; }
		public int Sira { get; set; }
	}
}
