/*
 * Entity for TblCMSAppNavigation holding a Name, Description, SubUrl and TabMenu flag under an
 * ApplicationId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    /// <summary>
    /// TabMenu is bool?, so it can be true, false or null; ApplicationId is required and defaults
    /// to 0.
    /// </summary>
    [Table("TblCMSAppNavigation")]

    public class CMSAppNavigation : ModelCoreBase
    {

        /// <inheritdoc />
        public string? Name { get; set; }
        /// <inheritdoc />
        public string? Description { get; set; }
        /// <inheritdoc />
        public long ApplicationId { get; set; }
        /// <inheritdoc />
        public string? SubUrl { get; set; }
        /// <inheritdoc />
        public bool? TabMenu { get; set; }

    }
}
