/*
 * A tree node with the same display fields and starting values as
 * GetStockAnaGrupKirilimListesiDto. Its children are StockBirim items rather than nodes of its own
 * type, so it does not nest itself. It also adds id, flag and count fields.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model.ViewModel
{
    public class GetStockKirilimBirimListesiDto
        {
        public GetStockKirilimBirimListesiDto()
        {
            // data is built here, so it is never null after construction; children stays null
            // until set.
            data = new GetStockKirilimBirimListesiDtoData();
        }

        public string styleClass { get; set; } = "p-person";

        public string type { get; set; } = "departman";

        public bool expanded { get; set; } = true;

        public string label { get; set; }

        public bool leaf { get; set; }

        public List<StockBirim> children { get; set; }

        public GetStockKirilimBirimListesiDtoData data { get; set; }

        public long Id { get; set; }

        public long UreticiId { get; set; }

        public long MarkaId { get; set; }

        /// <summary>
        /// A plain bool here, while CustomerYasakliBilgi uses an int for the field of the same
        /// name.
        /// </summary>
        public bool YasakliMi { get; set; }

        public int RowNumber { get; set; }

        public int TotalCount { get; set; }

        }

}
