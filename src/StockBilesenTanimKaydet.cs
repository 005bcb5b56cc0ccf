/*
 * Wraps one StockBilesenTanim header and its StockBilesenTanimDetay rows in a single object;
 * neither property is initialized, so both start null.
 */
using System.Collections.Generic;

namespace GalbeLor.Stock.Model
{
    public class StockBilesenTanimKaydet
    {
        public StockBilesenTanim Master { get; set; }
        public List<StockBilesenTanimDetay> Detay { get; set; }
    }
}
