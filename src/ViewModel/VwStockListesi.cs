/*
 * Maps the VwStockListesi view to a small stock record. Unlike the other views in this namespace,
 * it derives from no base class, and its columns are the stock core fields that the wider stock
 * views repeat from Kod through SeriTakibi.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
    [Table("VwStockListesi")]
    public class VwStockListesi
    {
        /// <summary>
        /// Declared here because the class has no base type. It is an int, and the value is read
        /// from the view's Id column.
        /// </summary>
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string KisaAdi { get; set; }
        public int Kirilim { get; set; }
        public int UstStockId { get; set; }
        public int StockSeviyeTipId { get; set; }
        public bool Kilit { get; set; }
        public int DepoId { get; set; }
        public bool ZimmetEdilebilir { get; set; }
        public int GTIPId { get; set; }
        public bool PaketMi { get; set; }
        public int UreticiId { get; set; }
        public int GrupId { get; set; }
        public int Kod1Id { get; set; }
        public int Kod2Id { get; set; }
        public int Kod3Id { get; set; }
        public int Kod4Id { get; set; }
        public int Kod5Id { get; set; }
        public int SatisKdv { get; set; }
        public int AlisKdv { get; set; }
        /// <summary>
        /// PerakendeFiyat is the only floating-point field here, and all the ids are ints.
        /// </summary>
        public double PerakendeFiyat { get; set; }
        public int UrunKayitTipiId { get; set; }
        public bool SeriTakibi { get; set; }
    }
}
