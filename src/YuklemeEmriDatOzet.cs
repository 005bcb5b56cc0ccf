/*
 * Holds three line counts as long values plus the SonOkunanUrun string.
 */
namespace GalbeLor.Stock.Model
{
    public class YuklemeEmriDatOzet
    {
        public long ToplananSatir { get; set; }
        public long ToplamSatir { get; set; }
        public long BekleyenSatir { get; set; }
        public string SonOkunanUrun { get; set; }
    }
}
