/*
 * Holds four optional identifiers and an optional date, each null until set.
 */
using System;

namespace GalbeLor.Stock.Model;

public class FiyatParameter
{
    public long? MarkaId { get; set; }
    public long? StockId { get; set; }
    public long? BirimId { get; set; }
    public long? CariId { get; set; }
    public DateTime? date { get; set; }
}
