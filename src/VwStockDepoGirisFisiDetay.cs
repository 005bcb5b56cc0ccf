/*
 * Line row shape for VwStockDepoGirisFisiDetay. Each row has a non-nullable MasterId, StockId,
 * BirimId and Miktar, optional entry and exit depot ids with code and name text, unit text, expiry
 * data, two SeriNo strings and pricing columns. The discount rates Isk1 to Isk6 each pair with an
 * Isk1Tutar to Isk6Tutar amount, and the totals are stored columns that this class never
 * recomputes. VwStockDepoCikisFisiDetay has the same property list, so changes must be applied to
 * both.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockDepoGirisFisiDetay")]
    public class VwStockDepoGirisFisiDetay : ModelBase
    {
        /// <summary>
        /// MasterId, StockId and BirimId are non-nullable, so a row missing any of them cannot be
        /// loaded.
        /// </summary>
        public long MasterId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public double Miktar { get; set; }
        public long? GirisDepoId { get; set; }
        public long? CikisDepoId { get; set; }

        public string StokKodu { get; set; }
        public string StokAdi { get; set; }

        public string GirisDepoKodu { get; set; }
        public string GirisDepoAdi { get; set; }
        public string CikisDepoKodu { get; set; }
        public string CikisDepoAdi { get; set; }

        public string StokBirimKod { get; set; }
        public string StokBirimAciklama { get; set; }
        public string StokTPBirim { get; set; }

        /// <summary>
        /// SonKulTar is nullable. SonKulQuantities is free text that is not parsed or checked here.
        /// </summary>
        public DateTime? SonKulTar { get; set; }
        public string SonKulQuantities { get; set; }
        /// <summary>
        /// GirisStockHareketeYaz and CikisStockHareketeYaz are independent non-nullable flags, one
        /// for each depot side.
        /// </summary>
        public bool GirisStockHareketeYaz { get; set; }
        public bool CikisStockHareketeYaz { get; set; }

        /// <summary>
        /// Each rate Isk1 to Isk6 is a separate column from its amount Isk1Tutar to Isk6Tutar.
        /// Changing a rate on an instance does not change the matching amount.
        /// </summary>
        public double Isk1 { get; set; }
        public double Isk2 { get; set; }
        public double Isk3 { get; set; }
        public double Isk4 { get; set; }
        public double Isk5 { get; set; }
        public double Isk6 { get; set; }
        public double Isk1Tutar { get; set; }
        public double Isk2Tutar { get; set; }
        public double Isk3Tutar { get; set; }
        public double Isk4Tutar { get; set; }
        public double Isk5Tutar { get; set; }
        public double Isk6Tutar { get; set; }
        public double Fiyat { get; set; }
        public double MFMiktar { get; set; }
        public double NetTutar { get; set; }
        /// <summary>
        /// Kdv is an int while KdvTutar is a double, so Kdv holds only whole values: 0.5 cannot be
        /// stored.
        /// </summary>
        public int Kdv { get; set; }
        public double KdvTutar { get; set; }
        public double IskontoToplam { get; set; }
        public double MFIskToplam { get; set; }
        public double NetFiyat { get; set; }
        public bool KdvDahilMi { get; set; }
        public double PSFFiyat { get; set; }
        public double BrutTutar { get; set; }
        public double KampanyaTutar { get; set; }
        public long? UKampanyaId { get; set; }
        /// <summary>
        /// IlaveKdvTutar, Tutar, AraToplam and GenelToplam are double?, so any of them may read as
        /// null. Use a default such as (GenelToplam ?? 0) before doing arithmetic with them.
        /// </summary>
        public double? IlaveKdvTutar { get; set; }
        public double? Tutar { get; set; }
        public double? AraToplam { get; set; }
        public double? GenelToplam { get; set; }
        public long? GelenIslemDetayId { get; set; }
        /// <summary>
        /// HucreId is nullable, so a line need not point at any cell.
        /// </summary>
        public long? HucreId { get; set; }

        public string SeriNo1 { get; set; }
        public string SeriNo2 { get; set; }
    }
}
