/*
 * Name and value pair of nullable strings, ParametreAdi and Deger, with no table mapping
 * attribute.
 */
using Telvenor.Model.General;

namespace GalbeLor.Stock.Model.Entities
{
    public class ParametreModel
    {
        /// <inheritdoc />
        public string? ParametreAdi { get; set; }

        /// <inheritdoc />
        public string? Deger { get; set; }


    }
}
