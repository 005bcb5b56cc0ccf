/*
 * Read model holding a group id, code and names for each row of VwStockTipGrupEslestirme.
 */
using Telvenor.Exceptions;
using Telvenor.Model.General;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeLor.Stock.Model.ViewModel
{
  [Table("VwStockTipGrupEslestirme")]

    public class VwStockTipGrupEslestirme : ModelBase
    {
        public long StockTipGrupId { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string StockTipGrup { get; set; }

        /// <summary>
        /// NotMapped keeps the list out of database mapping; it stays null until other code fills
        /// it.
        /// </summary>
        [NotMapped]
        public List<VwStockTipGrupEslestirmeUrun> VwEslesenUrun { get; set; }
    }
}
