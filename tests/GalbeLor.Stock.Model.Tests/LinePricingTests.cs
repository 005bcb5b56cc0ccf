/*
 * These tests cover line pricing on StockAmbarFisiDetay. Hsp_SatirBazliNetFiyatHesaplaAsync works
 * out the gross amount, the chained line discounts and the subtotal.
 * Hsp_SatirBazliNetTutarHesaplaAsync adds the general discounts and VAT. FiyatGuncelleSatirAsync
 * reprices after the user edits one field. Priced runs the first step on a new line and returns
 * it, and Code returns the error code of the exception that an action must throw.
 */
using Alpata.Exceptions;
using GalbeLor.Stock.Model.Enums;

namespace GalbeLor.Stock.Model.Tests;

public class LinePricingTests
{
    private static async Task<StockAmbarFisiDetay> Priced(StockAmbarFisiDetay satir)
    {
        await satir.Hsp_SatirBazliNetFiyatHesaplaAsync();
        return satir;
    }

    private static async Task<int> Code(Func<Task> action) =>
        (await Assert.ThrowsAsync<AlpataException<StockErrorCodesModel>>(action)).Code;

    [Fact]
    public async Task A_line_is_priced_through_its_discounts_to_net_total_and_vat()
    {
        // Expected values: 100 × 10 = 1000, Isk1 10 % = 100, and Isk2 10 % of the remaining 900 =
        // 90. That makes a discount total of 190, subtotal and net 810, and VAT 20 % = 162.
        var satir = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10, Kdv = 20, Isk1 = 10, Isk2 = 10 });
        await satir.Hsp_SatirBazliNetTutarHesaplaAsync();

        Assert.Equal(1000, satir.Tutar);
        Assert.Equal(100, satir.Isk1Tutar);
        Assert.Equal(90, satir.Isk2Tutar);
        Assert.Equal(190, satir.IskontoToplam);
        Assert.Equal(810, satir.AraToplam);
        Assert.Equal(810, satir.NetTutar);
        Assert.Equal(162, satir.KdvTutar);
    }

    [Fact]
    public async Task A_vat_inclusive_price_has_its_vat_share_removed()
    {
        // A price of 118 including 18 % VAT gives 118 / 1.18 = 100 as the net price.
        var satir = await Priced(new StockAmbarFisiDetay { Fiyat = 118, Kdv = 18, KdvDahilMi = true, Miktar = 1 });

        Assert.Equal(100, satir.NetFiyat);
        Assert.Equal(100, satir.AraToplam);
    }

    [Fact]
    public async Task Free_goods_are_in_the_gross_amount_and_taken_out_again()
    {
        // The gross amount of 60 counts the free unit at 10, and the free-goods discount of 10
        // takes it out again. Tutar and the subtotal count only the 5 paid units, giving 50.
        var satir = await Priced(new StockAmbarFisiDetay { Fiyat = 10, Miktar = 5, MFMiktar = 1 });

        Assert.Equal(50, satir.Tutar);
        Assert.Equal(60, satir.BrutTutar);
        Assert.Equal(10, satir.MFIskToplam);
        Assert.Equal(50, satir.AraToplam);
    }

    [Fact]
    public async Task Prices_are_rounded_by_the_default_rules()
    {
        // The price is rounded to four places (1.2346), and the amount is expected to be 3.7
        // (about 3.704 before rounding).
        var satir = await Priced(new StockAmbarFisiDetay { Fiyat = 1.23456, Miktar = 3 });

        Assert.Equal(1.2346, satir.Fiyat);
        Assert.Equal(3.7, satir.Tutar);
    }

    [Fact]
    public async Task A_percentage_wins_over_an_amount_and_a_lone_amount_becomes_a_percentage()
    {
        // When both are set, the percentage wins: the 999 amount becomes 10 % of 1000 = 100. A
        // lone amount of 150 becomes 15 %. An amount of 1 is expected to come back as 0.
        var yuzdeli = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10, Isk1 = 10, Isk1Tutar = 999 });
        var tutarli = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10, Isk1Tutar = 150 });
        var kucuk = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10, Isk1Tutar = 1 });

        Assert.Equal(100, yuzdeli.Isk1Tutar);
        Assert.Equal(15, tutarli.Isk1);
        Assert.Equal(150, tutarli.Isk1Tutar);
        Assert.Equal(0, kucuk.Isk1Tutar);
    }

    [Fact]
    public async Task An_amount_edit_derives_the_percentage_and_rescales_later_levels()
    {
        // The edited amount of 150 on 1000 gives Isk1 = 15 % and leaves 850. Isk2 10 % of 850 =
        // 85, the net is 765, and VAT 20 % = 153.
        var satir = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10, Kdv = 20, Isk2 = 10 });
        satir.Isk1Tutar = 150;

        await satir.FiyatGuncelleSatirAsync(HesaplamaTipleri.Isk1Tutar);

        Assert.Equal(15, satir.Isk1);
        Assert.Equal(85, satir.Isk2Tutar);
        Assert.Equal(765, satir.NetTutar);
        Assert.Equal(153, satir.KdvTutar);
    }

    [Fact]
    public async Task A_percentage_edit_recomputes_its_amount()
    {
        // Isk1 10 % leaves 900, so the edited Isk2 of 50 % is 450 and the net is 450.
        var satir = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10, Isk1 = 10 });
        satir.Isk2 = 50;

        await satir.FiyatGuncelleSatirAsync(HesaplamaTipleri.Isk2Yuzde);

        Assert.Equal(450, satir.Isk2Tutar);
        Assert.Equal(450, satir.NetTutar);
    }

    [Fact]
    public async Task Invalid_discounts_and_a_negative_net_total_are_refused_with_their_codes()
    {
        // Each case is priced once and then given one bad input. A negative percentage is refused
        // by the range check, and a negative amount by its own code. A discount on a zero amount
        // (Miktar 0) is refused, and so is a general amount of 150 on a line worth 100, which
        // drives the net below zero.
        var negatifYuzde = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10 });
        negatifYuzde.Isk2 = -5;
        var negatifTutar = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 10 });
        negatifTutar.Isk1Tutar = -5;
        var sifirMatrah = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 0 });
        sifirMatrah.Isk1Tutar = 10;
        var eksiNet = await Priced(new StockAmbarFisiDetay { Fiyat = 100, Miktar = 1 });
        eksiNet.GenelIsk1Tutar = 150;

        Assert.Equal(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali, await Code(() => negatifYuzde.FiyatGuncelleSatirAsync(HesaplamaTipleri.Isk2Yuzde)));
        Assert.Equal(StockErrorCodesModel.IskontoSifirdanKucukOlamaz, await Code(() => negatifTutar.FiyatGuncelleSatirAsync(HesaplamaTipleri.Isk1Tutar)));
        Assert.Equal(StockErrorCodesModel.TutarSifirIskontoUygulanamaz, await Code(() => sifirMatrah.FiyatGuncelleSatirAsync(HesaplamaTipleri.Isk1Tutar)));
        Assert.Equal(StockErrorCodesModel.NetTutar0SıfırdanKucukOlamaz, await Code(() => eksiNet.Hsp_SatirBazliNetTutarHesaplaAsync()));
    }
}
