using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// //   Sayımdan manuel fiiş oluşturma raporu modeli
    /// </summary>
    public class ReportModel : ModelBase
    {
        /// <inheritdoc />
        public string? RaporAdi { get; set; }
    }
}
