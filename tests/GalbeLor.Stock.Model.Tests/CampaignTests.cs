/*
 * These tests cover the campaign price helpers on KampanyaOzelFiyat. The discounts compound on
 * BrFiyat, the check method leaves the price unchanged, and all three methods refuse a percentage
 * over 100 with IskontoYuzdeDegeriSifirYuzArasiOlmali.
 */
using Alpata.Exceptions;
using GalbeLor.Campaign.Model.Entities;

namespace GalbeLor.Stock.Model.Tests;

public class CampaignTests
{
    [Fact]
    public void Campaign_discounts_compound_on_the_price()
    {
        var fiyat = new KampanyaOzelFiyat { BrFiyat = 100, Isk1 = 10, Isk2 = 10 };
        var getir = new KampanyaOzelFiyat { BrFiyat = 100, Isk1 = 10, Isk2 = 10, Isk6 = 50 };

        // Expected values: 100 × 0.9 × 0.9 = 81. The Getir variant also applies Isk6, so 81 × 0.5
        // = 40.5.
        fiyat.Hsp_KampanyaVeri();
        getir.Hsp_KampanyaVeriGetir();

        Assert.Equal(81, fiyat.BrFiyat);
        Assert.Equal(40.5, getir.BrFiyat);
    }

    [Fact]
    public void The_check_leaves_the_price_and_every_method_refuses_a_discount_over_100()
    {
        // Exactly 100 % is accepted; only values above it are refused.
        var kontrol = new KampanyaOzelFiyat { BrFiyat = 100, Isk1 = 10, Isk2 = 100 };
        kontrol.Hsp_KampanyaVeriKontrol();
        Assert.Equal(100, kontrol.BrFiyat);

        foreach (Action<KampanyaOzelFiyat> method in new Action<KampanyaOzelFiyat>[] { k => k.Hsp_KampanyaVeri(), k => k.Hsp_KampanyaVeriGetir(), k => k.Hsp_KampanyaVeriKontrol() })
        {
            var ex = Assert.Throws<AlpataException<StockErrorCodesModel>>(() => method(new KampanyaOzelFiyat { BrFiyat = 100, Isk3 = 101 }));
            Assert.Equal(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali, ex.Code);
        }
    }
}
