/*
 * Entity mapped to TblUyeUyeTanim holding one registration record: registry numbers, title,
 * classification ids, tax data, contact strings, several warning flags with their texts,
 * enforcement dates and costs, and notes. All properties are nullable, so a new instance has every
 * field null and a row with missing columns still loads. The class has no methods, so it only
 * carries data, and the model accepts any value, including none, for each field.
 */
using Telvenor.Model.General;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// The Table attribute fixes the mapped name as TblUyeUyeTanim. None of the string properties
    /// carry validation attributes, so EPosta, EPosta2, EPosta3, VergiNo and TCKimlikNo accept any
    /// text or null at the model level. AvukatUcreti, OdemeEmriGideri and DigerGiderToplami are
    /// float?, which keeps about seven significant digits; for example, 123456.78 is stored as
    /// 123456.78125. The boolean flags are bool?, so each one can be true, false or null, and the
    /// null case must be handled apart from false.
    /// </summary>
    [Table("TblUyeUyeTanim")]

    public class UyeUyeTanim : ModelBase
    {

        /// <inheritdoc />
        public string? UyeSicilNo { get; set; }

        /// <inheritdoc />
        public string? TOBBSicilNo { get; set; }
        /// <inheritdoc />

        public string? FirmaUnvani { get; set; }

        /// <inheritdoc />

        public long? UyeModuId { get; set; }
        /// <inheritdoc />

        public long? UyeTipiId { get; set; }
        /// <inheritdoc />

        public long? SecimDurumuId { get; set; }
        /// <inheritdoc />

        public long? DereceId { get; set; }

        /// <inheritdoc />

        public long? TemsilciId { get; set; }

        /// <inheritdoc />
        public long? VergiDurumId { get; set; }

        /// <inheritdoc />
        public DateTime? VergiKapanisTarihi { get; set; }

        /// <inheritdoc />
        public string? WebAdresi { get; set; }

        /// <inheritdoc />
        public string? EPosta { get; set; }

        /// <inheritdoc />
        public string? EPosta2 { get; set; }

        /// <inheritdoc />
        public string? EPosta3 { get; set; }

        /// <inheritdoc />
        public long? KayitTipiId { get; set; }
        /// <inheritdoc />
        public long? MeslekGrubuId { get; set; }

        /// <inheritdoc />
        public bool? UyeMi { get; set; }

        /// <inheritdoc />
        public long? FaaliyetTipiId { get; set; }

        /// <inheritdoc />
        public long? TebligatIadeId { get; set; }

        /// <inheritdoc />
        public long? NeviId { get; set; }

        /// <inheritdoc />
        public long? VergiDairesiId { get; set; }

        /// <inheritdoc />
        public string? VergiNo { get; set; }

        /// <inheritdoc />
        public string? TCKimlikNo { get; set; }

        /// <inheritdoc />
        public long? NaceKoduId { get; set; }

        /// <inheritdoc />
        public string? TicaretEsnafSicilNo { get; set; }

        /// <inheritdoc />
        public DateTime? TicaretEsnafSicilTescilTarihi { get; set; }

        /// <inheritdoc />
        public long? TescilIdId { get; set; }

        /// <inheritdoc />
        public long? TescilIlceId { get; set; }

        /// <inheritdoc />
        public string? KorbeyNo { get; set; }

        /// <inheritdoc />
        public string? YazihaneNo { get; set; }

        /// <inheritdoc />
        public string? MasaNo { get; set; }

        /// <inheritdoc />
        public bool? OnurUyesi { get; set; }

        /// <inheritdoc />
        public bool? GuvencesiVarMi { get; set; }

        /// <inheritdoc />
        public bool? DergiGonderilecek { get; set; }

        /// <inheritdoc />
        public bool? StokTakipEtme { get; set; }

        /// <inheritdoc />
        public bool? UyedeUyariVer { get; set; }

        /// <inheritdoc />
        public string? UyeUyariYazisi { get; set; }

        /// <inheritdoc />
        public bool? TescilUyariVer { get; set; }

        /// <inheritdoc />
        public string? TescilUyariYazisi { get; set; }

        /// <inheritdoc />
        public DateTime? IcraBaslangicTarihi { get; set; }

        /// <inheritdoc />
        public DateTime? IcraBitisTarihi { get; set; }

        /// <inheritdoc />
        public DateTime? AvukatUcretiOdemeTarihi { get; set; }

        /// <inheritdoc />
        public float? AvukatUcreti { get; set; }

        /// <inheritdoc />
        public string? IcraDosyaNo { get; set; }

        /// <inheritdoc />
        public float? OdemeEmriGideri { get; set; }

        /// <inheritdoc />
        public float? DigerGiderToplami { get; set; }

        /// <inheritdoc />
        public long? KayitTuruId { get; set; }

        /// <inheritdoc />
        public bool? ResmiKurumMu { get; set; }


        /// <inheritdoc />
        public int? IslemTip { get; set; }

        /// <inheritdoc />

        public string? Sermayesi { get; set; }

        /// <inheritdoc />

        public string? Aciklama { get; set; }

        /// <inheritdoc />

        public string? MersisNo { get; set; }
    }
}
