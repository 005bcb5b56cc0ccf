/*
 * A 150 % line discount must raise IskontoYuzdeDegeriSifirYuzArasiOlmali with HTTP 406
 * NotAcceptable and the constant's name in its message.
 */
using System.Net;
using Alpata.Exceptions;
using GalbeLor.Stock.Model;

namespace GalbeLor.Stock.Model.Tests;

public class ErrorCodeTests
{
    [Fact]
    public async Task A_line_discount_over_100_percent_is_raised_as_9006_with_status_406()
    {
        var satir = new StockAmbarFisiDetay { Fiyat = 10, Miktar = 1, Isk1 = 150 };

        // The range check already runs in the net price step, before any totals are computed.
        var ex = await Assert.ThrowsAsync<AlpataException<StockErrorCodesModel>>(() => satir.Hsp_SatirBazliNetFiyatHesaplaAsync());

        Assert.Equal(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali, ex.Code);
        Assert.Equal(HttpStatusCode.NotAcceptable, ex.StatusCode);
        Assert.Contains(nameof(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali), ex.Message);
    }
}
