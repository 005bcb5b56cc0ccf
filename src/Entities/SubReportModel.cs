/*
 * Plain holder pairing a RaporAdi with a TabloAdi, both nullable strings.
 */
namespace GalbeLor.Stock.Model.Entities
{
    public class SubReportModel
    {
        public string? RaporAdi { get; set; }
        public string? TabloAdi { get; set; }
    }
}
