/*
 * Holds the depot, branch, unit and stock ids with the Cikis, Giris and EksikFazla quantities as
 * doubles; it has no behaviour.
 */
namespace GalbeLor.Stock.Model
{
    public class SevkKabulMiktar
    {
        public long GirisDepoId { get; set; }
        public long CikisDepoId { get; set; }
        public long EksikFazlaDepoId { get; set; }
        public long GirisSubeId { get; set; }
        public long CikisSubeId { get; set; }
        public long BirimId { get; set; }
        public long StockId { get; set; }
        public double CikisMiktar { get; set; }
        public double GirisMiktar { get; set; }
        public double EksikFazlaMiktar { get; set; }
    }
}
