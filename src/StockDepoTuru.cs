/*
 * Rows of TblStockDepoTuru holding a Kod and an Aciklama, both required and both under a unique
 * IndexKey.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoTuru")]
public class StockDepoTuru : ModelBase
{
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "Turu Kodu", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string Kod { get; set; }

    /// <summary>
    /// Aciklama has its own unique IndexKey, separate from Kod's "Turu Kodu" key, so each field is
    /// tagged on its own.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(250, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "Aciklama", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string Aciklama { get; set; }
}
