/*
 * Holds one row of a report table that pairs a stock item, its unit and a depot on a date with
 * four balance figures, each followed by the highest, lowest and average price for that figure.
 * Unlike the other models here it has no base class, so it declares its own id, status, ownership
 * and audit columns directly.
 */
namespace GalbeLor.Stock.Model;

using System.ComponentModel.DataAnnotations.Schema;

[Table("TblStockRprFiyat")]

public class StockRprFiyat
{

    /// <summary>
    /// Id and the bookkeeping columns down to Guid are declared here, not inherited, so a change to
    /// a shared base class does not reach this type.
    /// </summary>
    public long Id { get; set; }

    public bool Silindi { get; set; }

    public long Revizyon { get; set; }

    public long IsletmeId { get; set; }
    public long FirmaId { get; set; }
    public long SubeId { get; set; }
    public DateTime OlusturmaTarih { get; set; }
    public DateTime? DegisiklikTarih { get; set; }
    public long OlusturanId { get; set; }
    public long? DegistirenId { get; set; }
    public bool Aktif { get; set; }
    public bool Onaylandi { get; set; }
    public Guid Guid { get; set; }
    public int Yil { get; set; }
    public DateTime Tarih { get; set; }
    public long StockId { get; set; }
    public string? DepoAdi { get; set; }
    public string? Stok { get; set; }
    public long BirimId { get; set; }
    public string? Birim { get; set; }
    public long DepoId { get; set; }
    public double NetBakiye { get; set; }
    public double NetBakiyeFiyatMax { get; set; }
    public double NetBakiyeFiyatMin { get; set; }
    public double NetBakiyeFiyatAvg { get; set; }
    public double TarihBakiye { get; set; }
    public double TarihBakiyeFiyatMax { get; set; }
    public double TarihBakiyeFiyatMin { get; set; }
    public double TarihBakiyeFiyatAvg { get; set; }
    public double SatisBakiye { get; set; }
    public double SatisBakiyeFiyatMax { get; set; }
    public double SatisBakiyeFiyatMin { get; set; }
    public double SatisBakiyeFiyatAvg { get; set; }
    public double AlisBakiye { get; set; }
    public double AlisMiktarFiyatMax { get; set; }
    public double AlisMiktarFiyatMin { get; set; }
    public double AlisMiktarFiyatAvg { get; set; }

}
