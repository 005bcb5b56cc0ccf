/*
 * Holds a stock request header with its number, salesperson, vehicle, optional depot, status id,
 * cancel and approval flags, integration series and number, and a print count. Each text field is
 * capped at 50 characters.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockTalep")]

public class StockTalep : ModelBase
{

    /// <summary>
    /// In the error message, {0} is replaced by the field's name and {1} by the maximum length, 50
    /// here.
    /// </summary>
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? TalepNo { get; set; }
    public long PlasiyerId { get; set; }
    public long AracId { get; set; }
    public long? DepoId { get; set; }
    public long DurumId { get; set; }
    public bool IptalMi { get; set; }
    public bool OnayliMi { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? Tipi { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? EntegreSeri { get; set; }
    [StringLength(50, ErrorMessage = "{0} Alanı en az bir, en fazla {1} karakterden oluşmalıdır!")]
    public string? EntegreNo { get; set; }
    public long? YazdirmaSayisi { get; set; }

    /// <summary>
    /// Detail lines travel with the header in memory only. NotMapped keeps them out of the table,
    /// so they are stored as their own rows.
    /// </summary>
    [NotMapped]
    public List<StockTalepDetay>? detays { get; set; }
}
