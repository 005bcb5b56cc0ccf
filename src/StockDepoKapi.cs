/*
 * Rows of TblStockDepoKapi holding two required texts of up to 50 characters each, both tagged
 * with a unique IndexKey.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using GalbeLor.Campaign.Model;

namespace GalbeLor.Stock.Model;

[Table("TblStockDepoKapi")]
public class StockDepoKapi : ModelBase
{
    /// <summary>
    /// KapiNo and KapiAdi carry differently named IndexKeys, "KapiNo" at Order 1 and "KapiAdi" at
    /// Order 0, not one shared key.
    /// </summary>
    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "KapiNo", Order = 1, IsUnique = true, IsletmeKontrol = true)]
    public string KapiNo { get; set; }

    [Required(ErrorMessage = "{0} Alanı boş olamaz!")]
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    [IndexKey(IndexName = "KapiAdi", Order = 0, IsUnique = true, IsletmeKontrol = true)]
    public string KapiAdi { get; set; }
}
