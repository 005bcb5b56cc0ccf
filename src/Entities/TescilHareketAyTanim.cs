/*
 * Entity for TblTescilHareketAyTanim holding a nullable Kod and Adi, with its other members
 * supplied by ModelBase.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.Entities
{
    [Table("TblTescilHareketAyTanim")]

    public class TescilHareketAyTanim : ModelBase
    {
        /// <inheritdoc />
        public string? Kod { get; set; }
        /// <inheritdoc />
        public string? Adi { get; set; }


    }
}
