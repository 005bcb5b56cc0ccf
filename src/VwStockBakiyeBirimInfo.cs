/*
 * Row shape for VwStockBakiyeBirimInfo. Unlike its neighbours it inherits no base class, and it
 * declares Id, Silindi, Revizyon, the audit dates and the IsletmeId, FirmaId, SubeId and Yil
 * columns itself. Mapped columns are read from the relation. The NotMapped members are never
 * loaded with the row and stay null until other code assigns them.
 */
using Telvenor.Model.General;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model
{
    [Table("VwStockBakiyeBirimInfo")]
    public  class VwStockBakiyeBirimInfo
    {

        /// <summary>
        /// Id is virtual, so a subclass may override it; it is still read as a column.
        /// </summary>
        public virtual long Id { get; set; }
        public bool Silindi { get; set; }
        public long Revizyon { get; set; }
        public DateTime OlusturmaTarih { get; set; }
        public DateTime? DegisiklikTarih { get; set; }
        public long OlusturanId { get; set; }
        public long? DegistirenId { get; set; }
        public string Guid { get; set; }
        public bool Aktif { get; set; }
        public bool Onaylandi { get; set; }
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
        public int Yil { get; set; }
        /// <summary>
        /// AuthInfo is NotMapped and nullable, so it is never read from or written to the relation.
        /// </summary>
        [NotMapped]
        public ModelAuthInfo? AuthInfo { get; set; }

        public long StockId { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string StokKisaAdi { get; set; }
        public long DepoId { get; set; }
        public string DepoKodu { get; set; }
        public string DepoAdi { get; set; }
        /// <summary>
        /// Bakiye is a float and keeps about seven significant digits: a balance of 1234567.89 is
        /// held as 1234567.875.
        /// </summary>
        public float Bakiye { get; set; }
        public string BirimKod { get; set; }
        public string BirimAciklama { get; set; }
        public long BirimId { get; set; }
        public string Kod1 { get; set; }
        public long MarkaId { get; set; }
        public string MarkaKod { get; set; }
        public string MarkaAciklama { get; set; }


        /// <summary>
        /// The four Cevrim strings are NotMapped and nullable. They start as null on every loaded
        /// row and hold only what code sets afterwards.
        /// </summary>
        [NotMapped]
        public string? CevrimBirimleri { get; set; }
        [NotMapped]
        public string? CevrimBirimBirBakiye { get; set; }
        [NotMapped]
        public string? CevrimBirimIkiBakiye { get; set; }
        [NotMapped]
        public string? CevrimBirimUcBakiye { get; set; }

        /// <summary>
        /// stockBirims is NotMapped, so loading the row does not fill it. It stays null until
        /// assigned, so check it before iterating.
        /// </summary>
        [NotMapped]
        [ForeignKey("Id")]
        public List<StockBirim> stockBirims { get; set; }

        public string IsinKod { get; set; }

        /// <summary>
        /// HasatYili is a nullable long, so rows without a value read as null.
        /// </summary>
        public long? HasatYili { get; set; }
    }
}
