/*
 * Pairs a request header with its detail lines in one unmapped object, so the two can be passed
 * around together.
 */
namespace GalbeLor.Stock.Model;

public class StockTalepIslemleri
{
    public StockTalep? stockTalep { get; set; }
    public List<StockTalepDetay>? stockTalepDetays { get; set; }
}
