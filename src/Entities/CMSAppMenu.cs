/*
 * Entity for TblCMSAppMenu: a menu entry ordered by Sira within an ApplicationId, pointing at a
 * NavigationId and optionally carrying a MasterId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// ApplicationId, NavigationId, Sira and the two flags are non-nullable, so a new instance
    /// starts at 0 and false; only MasterId may hold null.
    /// </summary>
    [Table("TblCMSAppMenu")]

    public class CMSAppMenu : ModelCoreBase
    {

        /// <inheritdoc />
        public long ApplicationId { get; set; }
        /// <inheritdoc />
        public int Sira { get; set; }
        /// <inheritdoc />
        public string? Name { get; set; }
        /// <inheritdoc />
        public long NavigationId { get; set; }
        /// <inheritdoc />
        public string? Icon { get; set; }
        /// <inheritdoc />
        public long? MasterId { get; set; }
        /// <inheritdoc />
        public bool YeniSekmedeAc { get; set; }
        /// <inheritdoc />
        public bool DisUrl { get; set; }
    }
}
