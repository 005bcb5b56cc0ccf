/*
 * Per-stock, per-unit row of quantities with one derived flag, OkunduMu.
 */
namespace GalbeLor.Stock.Model.ViewModel
{
    public class KaptanAracBakiye
    {
        public long StockId { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public long BirimId { get; set; }
        public string BirimKod { get; set; }
        public double YuklemeMiktar { get; set; }
        public double SatisMiktar { get; set; }
        public double AlisMiktar { get; set; }
        public double AracBosaltma { get; set; }
        public double Bakiye { get; set; }
        public double BakiyeMiktar { get; set; }
        public double SayimMiktar { get; set; }
        public double EmanetMiktar { get; set; }
        public double EkYuklemeMiktar { get; set; }
        public double IlkYuklemeMiktar { get; set; }
        public double DepozitoMiktar { get; set; }
        public double IptalFaturaMiktar { get; set; }
        public double IptalIrsaliyeMiktar { get; set; }
        public double IptalSiparisMiktar { get; set; }
        /// <summary>
        /// OkunduMu is read-only and is recomputed on each read; it is true when SayimMiktar is at
        /// least Bakiye. For example, SayimMiktar 5 and Bakiye 5 gives 0, so true; 4 against 5
        /// gives -1, so false; a NaN in either gives false. BakiyeMiktar plays no part.
        /// </summary>
        public bool OkunduMu
        {
            get
            {
                return (SayimMiktar - Bakiye) >= 0;
            }
        }
    }
}
