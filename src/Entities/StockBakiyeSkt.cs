using System;
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities;

/// <summary>
/// Maps onto TblStockBakiye. Skt is nullable, so a row may carry a balance with no expiry date.
/// </summary>
[Table("TblStockBakiye")]
public class StockBakiyeSkt: ModelBase
{
    /// <summary>
    /// Key of the warehouse that holds this balance.
    /// </summary>
    public long DepoId { get; set; }
    /// <summary>
    /// Stok Ana Takip key'i
    /// </summary>
    public long StockId { get; set; }
    /// <summary>
    /// Ana birim cinsinden kullanılabilir durum
    /// </summary>
    public double Bakiye { get; set; }
    /// <summary>
    /// TblStokBirim Key'i
    /// </summary>
    public long BirimId { get; set; }
    /// <summary>
    /// Stok son kullanma tarihi
    /// </summary>
    public DateTime? Skt { get; set; }
}
