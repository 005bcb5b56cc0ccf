/*
 * Describes a stock master row in TblStockMaster: naming and code, a parent through UstStockId,
 * nullable links such as GrupId, Kod1Id to Kod5Id and MarkaId, tax and price values, and many
 * flags for serial numbers, expiry tracking and sales channels. Mapped columns come first. The
 * members at the end are marked NotMapped and hold related objects and lists that code attaches to
 * an instance, and two of those lists are also hidden from JSON. ForeignKey attributes name the id
 * property that each of those objects matches.
 */
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;
using GalbeLor.Stock.Model.Entities;
using GalbeLor.Stock.Model.ViewModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace GalbeLor.Stock.Model
{
    [System.ComponentModel.DataAnnotations.Schema.Table("TblStockMaster")]
    public class StockMaster : ModelBase
    {

        /// <summary>
        /// Kod is required, 1 to 50 characters, and declared as the "Kod" index key with IsUnique
        /// and IsletmeKontrol set.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!"),
          IndexKeyAttribute(IndexName = "Kod", Order = 0, IsUnique = true, IsletmeKontrol = true)]
        public string Kod { get; set; }

        /// <summary>
        /// Adi and KisaAdi both need a non-empty value of at most 250 characters, while Aciklama
        /// has no limits and may be null.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string Adi { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!"),
           StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string KisaAdi { get; set; }
        public string Aciklama { get; set; } = null;

        /// <summary>
        /// Required on value-type fields such as Kirilim, StockSeviyeTipId, Kilit and PaketMi
        /// cannot fail, because they never hold null; a 0 or false passes.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int Kirilim { get; set; }

        /// <summary>
        /// UstStockId holds another StockMaster id, and the stockMaster object near the end is
        /// paired with it through ForeignKey.
        /// </summary>
        public long? UstStockId { get; set; } = null;

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public long StockSeviyeTipId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool Kilit { get; set; }

        public long? DepoId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool ZimmetEdilebilir { get; set; } = false;
        public long? GTIPId { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool PaketMi { get; set; }

        public long? UreticiId { get; set; }

        public long? GrupId { get; set; }

        public long? Kod1Id { get; set; }

        public long? Kod2Id { get; set; }

        public long? Kod3Id { get; set; }

        public long? Kod4Id { get; set; }

        public long? Kod5Id { get; set; }

        /// <summary>
        /// SatisKdv and AlisKdv are ints while the prices are doubles, and no range attribute
        /// limits any of them.
        /// </summary>
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int SatisKdv { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public int AlisKdv { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double PerakendeFiyat { get; set; }
        /// <summary>
        /// FonOrani starts at 0 and is not required.
        /// </summary>
        public double FonOrani { get; set; } = 0;

        public long? UrunKayitTipiId { get; set; } = null;

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool SeriTakibi { get; set; }

        public long? VarsayilanBirimId { get; set; }

        public long? MarkaId { get; set; } = null;

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool Onayli { get; set; }
        public long? UrunTip { get; set; } = null;
        public string KategoryPath { get; set; }

        public string VarsayilanResimPath { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool MobileAcik { get; set; }
        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool WebAcik { get; set; }

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public bool Depozito { get; set; }

        public bool? TevkifatliMi { get; set; } = null;

        /// <summary>
        /// ERPKodu is optional; when set it may hold up to 250 characters.
        /// </summary>
        [StringLength(maximumLength: 250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string ERPKodu { get; set; } = null;

        [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
        public double AlisFiyat { get; set; }
        public long? MenseiId { get; set; } = null;
        public long? DereceId { get; set; } = null; 

        public long? VarsayilanMalzemeTuru { get; set; } = null;

        [StringLength(maximumLength: 50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
        public string UreticiStokKodu { get; set; }

        public bool? Palet { get; set; } = null;

        /// <summary>
        /// DefaultValue only records metadata; the = false initialisers are what give a new
        /// instance its starting value.
        /// </summary>
        [DefaultValue(false)]
        public bool GiristeSktKullan { get; set; } = false; 
        [DefaultValue(false)]
        public bool CikistaSktKullan { get; set; } = false;
        public int? DepoSira { get; set; } = null;
        public string DigerAd { get; set; } = null;

        public long? AlisParaBirimiId { get; set; } = null;
        public long? SatisParaBirimiId { get; set; } = null;

        [DefaultValue(false)]
        public bool SktKullanilsin { get; set; } = false; 
        [DefaultValue(false)]
        public bool GiristeSeriKullan { get; set; } = false; 
        [DefaultValue(false)]
        public bool CikistaSeriKullan { get; set; } = false;

        [DefaultValue(false)]
        public bool AdDegistir { get; set; } = false;

        [DefaultValue(true)]
        public bool SeriBarkoddanOkunsun { get; set; }
        /// <summary>
        /// SeriBarkodBaslangicIndex and SeriBarkodBitisIndex both start at 0, and no attribute
        /// checks how they relate to each other.
        /// </summary>
        [DefaultValue(0)]
        public int SeriBarkodBaslangicIndex { get; set; } = 0;
        [DefaultValue(0)]
        public int SeriBarkodBitisIndex { get; set; } = 0;
        [DefaultValue(0)]
        public bool B2CKullan { get; set; } = false;

        /// <summary>
        /// From here on, NotMapped members are not columns: the entity mapping neither saves nor
        /// loads them, so each stays null until code assigns it.
        /// </summary>
        [NotMapped]
        public List<StockMasterYetki> stockMasterYetkis { get; set; }

        /// <summary>
        /// Each ForeignKey pairs an object with its id column, for example StockGrup with GrupId.
        /// Because NotMapped is also present, the mapping does not load the object through that
        /// key.
        /// </summary>
        [NotMapped]
        [ForeignKey("GrupId")]
        public StockGrup StockGrup { get; set; }

        [NotMapped]
        [ForeignKey("Kod1Id")]
        public StockKod1 StockKod1 { get; set; }

        [NotMapped]
        [ForeignKey("Kod2Id")]
        public StockKod2 StockKod2 { get; set; }

        [NotMapped]
        [ForeignKey("Kod3Id")]
        public StockKod3 StockKod3 { get; set; }

        [NotMapped]
        [ForeignKey("Kod4Id")]
        public StockKod4 StockKod4 { get; set; }

        [NotMapped]
        [ForeignKey("Kod5Id")]
        public StockKod5 StockKod5 { get; set; }

        [NotMapped]
        [ForeignKey("MarkaId")]
        public StockMarka StockMarka { get; set; }

        /// <summary>
        /// stockMaster is the object counterpart of UstStockId and has the same StockMaster type as
        /// the class itself.
        /// </summary>
        [NotMapped]
        [ForeignKey("UstStockId")]
        public StockMaster stockMaster { get; set; }

        /// <summary>
        /// StockAllKategori and StockBirimTanimiList have no JsonIgnore, so System.Text.Json
        /// includes them when the object is serialised.
        /// </summary>
        [NotMapped]
        public List<VwStockAllKategori> StockAllKategori { get; set; }
        [NotMapped]
        public List<StockBirimTanimi> StockBirimTanimiList { get; set; }
        /// <summary>
        /// JsonIgnore drops StockBirimDonusumList and StockBarkodList from System.Text.Json reading
        /// and writing, so neither list travels through JSON.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public List<StockBirimDonusum> StockBirimDonusumList { get; set; }
        [NotMapped]
        [JsonIgnore]
        public List<StockBarkod> StockBarkodList { get; set; }
    }


}
