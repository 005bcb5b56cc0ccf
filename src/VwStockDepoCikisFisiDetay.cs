/*
 * Line row shape for VwStockDepoCikisFisiDetay. Each row has a MasterId, StockId, BirimId and a
 * double Miktar, optional entry and exit depot ids with their code and name text, and pricing
 * columns. The six rates Isk1 to Isk6 each have a matching Isk1Tutar to Isk6Tutar amount, and
 * totals such as BrutTutar, IskontoToplam, NetTutar and KdvTutar are stored columns, so the class
 * computes none of them. VwStockDepoGirisFisiDetay declares exactly the same properties but shares
 * no type with this one, so keeping them in step means editing both.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using System;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockDepoCikisFisiDetay")]
    public class VwStockDepoCikisFisiDetay : ModelBase
    {
        /// <summary>
        /// MasterId is a non-nullable long, so every line row must carry one.
        /// </summary>
        public long MasterId { get; set; }
        public long StockId { get; set; }
        public long BirimId { get; set; }
        public double Miktar { get; set; }
        /// <summary>
        /// GirisDepoId and CikisDepoId are both nullable, so a line may name one depot side, both
        /// or neither.
        /// </summary>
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
        /// SonKulTar is nullable. SonKulQuantities is plain text, and its format is not checked
        /// here.
        /// </summary>
        public DateTime? SonKulTar { get; set; }
        public string SonKulQuantities { get; set; }
        /// <summary>
        /// GirisStockHareketeYaz and CikisStockHareketeYaz are separate non-nullable flags, one for
        /// each depot side, read exactly as stored.
        /// </summary>
        public bool GirisStockHareketeYaz { get; set; }
        public bool CikisStockHareketeYaz { get; set; }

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
        /// Kdv is an int while KdvTutar and the other amounts are double, so a fractional value
        /// such as 0.5 cannot be held in Kdv.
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
        /// From IlaveKdvTutar to GenelToplam the amounts are double?, so a missing amount reads as
        /// null, while the earlier amounts must be present. A sum over them needs a default, such
        /// as (Tutar ?? 0).
        /// </summary>
        public double? IlaveKdvTutar { get; set; }
        public double? Tutar { get; set; }
        public double? AraToplam { get; set; }
        public double? GenelToplam { get; set; }
        public long? GelenIslemDetayId { get; set; }
        public long? HucreId { get; set; }

        public string SeriNo1 { get; set; }
        public string SeriNo2 { get; set; }
    }
}
