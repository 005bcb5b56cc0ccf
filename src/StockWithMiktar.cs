/*
 * Two flat data holders for stock lines with codes, names and ids. StockWithMiktar carries several
 * separate double quantities, an OkunduMu flag and an optional HucreId, while StockWithMiktar2
 * keeps a single Miktar.
 */
namespace GalbeLor.Stock.Model
{
    public class StockWithMiktar
    {
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string BirimKodu { get; set; }
        public string BirimAdi { get; set; }
        public long BirimId { get; set; }
        public long StockId { get; set; }
        public double YuklemeMiktar { get; set; }
        public double SiparisMiktar { get; set; }
        public double DatMiktar { get; set; }
        public double OkunanMiktar { get; set; }
        public double BekleyenMiktar { get; set; }
        public double KampMFMiktar { get;  set; }
        public double SipMFMiktar { get; set; }
        public double SipMiktar { get; set; }
        public bool OkunduMu { get; set; }
        public long STransId { get; set; }
        public long? HucreId { get; set; }
    }

    /// <summary>
    /// STransid here is a nullable long, while StockWithMiktar's STransId is non-nullable and
    /// differs in letter case.
    /// </summary>
    public class StockWithMiktar2
    {
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string BirimKodu { get; set; }
        public string BirimAdi { get; set; }
        public long BirimId { get; set; }
        public long StockId { get; set; }
        public double Miktar { get; set; }
        public long? STransid { get; set; }
    }
}
