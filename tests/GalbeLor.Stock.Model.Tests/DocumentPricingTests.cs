/*
 * These tests cover whole-slip pricing on StockAmbarFisi. Hsp_BelgeTumHesaplamalariYapAsync prices
 * every line, shares the general discounts over the lines by subtotal, groups VAT by rate and sums
 * the header totals. FiyatGuncelleBelgeAsync recalculates after one header field is edited. Fis
 * builds two lines with subtotals 600 and 400 at 20 % and 10 % VAT, so most expected numbers below
 * are traced from a subtotal of 1000.
 */
using Alpata.Exceptions;
using GalbeLor.Stock.Model.Enums;

namespace GalbeLor.Stock.Model.Tests;

public class DocumentPricingTests
{
    // Two lines at 20 % and 10 % VAT with subtotals of 600 and 400.
    private static StockAmbarFisi Fis(double genelIsk1 = 0) => new()
    {
        FisNo = "1",
        GenelIsk1 = genelIsk1,
        transactionDetailBases = new()
        {
            new StockAmbarFisiDetay { StockId = 1, Fiyat = 100, Miktar = 6, Kdv = 20 },
            new StockAmbarFisiDetay { StockId = 2, Fiyat = 100, Miktar = 4, Kdv = 10 }
        }
    };

    [Fact]
    public async Task A_general_discount_is_shared_by_subtotal_and_the_vat_is_bucketed_by_rate()
    {
        // Expected values: 10 % of 1000 = 100, shared 60 and 40 by subtotal. Line a: net 540, VAT
        // 108, total 648. Line b: net 360, VAT 36. The VAT sum is 144 and the grand total 900 +
        // 144 = 1044.
        var fis = Fis(genelIsk1: 10);

        await fis.Hsp_BelgeTumHesaplamalariYapAsync();

        var (a, b) = (fis.transactionDetailBases![0], fis.transactionDetailBases[1]);
        Assert.Equal(1000, fis.AraToplam);
        Assert.Equal(100, fis.GenelIsk1Tutar);
        Assert.Equal(60, a.GenelIsk1Tutar);
        Assert.Equal(40, b.GenelIsk1Tutar);
        Assert.Equal(540, a.NetTutar);
        Assert.Equal(360, b.NetTutar);
        Assert.Equal(648, a.GenelToplam);
        Assert.Equal(108, fis.Kdv20Tutar);
        Assert.Equal(540, fis.Kdv20Matrah);
        Assert.Equal(36, fis.Kdv10Tutar);
        Assert.Equal(360, fis.Kdv10Matrah);
        Assert.Equal(144, fis.VergiTutar);
        Assert.Equal(900, fis.NetTutar);
        Assert.Equal(1044, fis.GenelToplam);
    }

    [Fact]
    public async Task Later_general_discounts_are_chained_on_what_the_earlier_left()
    {
        var fis = Fis(genelIsk1: 10);
        // The second general discount works on the 900 left by the first, giving 90. Line a's
        // share is 10 % of 540 = 54, and the net becomes 810.
        fis.GenelIsk2 = 10;

        await fis.Hsp_BelgeTumHesaplamalariYapAsync();

        Assert.Equal(90, fis.GenelIsk2Tutar);
        Assert.Equal(54, fis.transactionDetailBases![0].GenelIsk2Tutar);
        Assert.Equal(810, fis.NetTutar);
    }

    [Fact]
    public async Task A_general_discount_entered_as_an_amount_gets_its_percentage()
    {
        var fis = Fis();
        await fis.Hsp_BelgeTumHesaplamalariYapAsync();
        // The amount is entered after a first pricing, so the subtotal of 1000 exists. An amount
        // of 100 then becomes 10 %, shared 60 and 40.
        fis.GenelIsk1Tutar = 100;

        await fis.FiyatGuncelleBelgeAsync(HesaplamaTipleri.GenelIskonto1Tutar);

        Assert.Equal(10, fis.GenelIsk1);
        Assert.Equal(60, fis.transactionDetailBases![0].GenelIsk1Tutar);
        Assert.Equal(900, fis.NetTutar);
    }

    [Theory]
    [InlineData(HesaplamaTipleri.GenelIskonto1Tutar)]
    [InlineData(HesaplamaTipleri.GenelIskonto2Tutar)]
    [InlineData(HesaplamaTipleri.GenelIskonto3Tutar)]
    public async Task A_general_discount_amount_gives_a_line_with_no_subtotal_no_share(HesaplamaTipleri tip)
    {
        var fis = Fis();
        // A price-0 line has subtotal 0 and must get no share of an amount. The net is expected to
        // be 1000 - 3 × 100 = 700, whichever of the three amounts is named as edited.
        fis.transactionDetailBases!.Add(new StockAmbarFisiDetay { StockId = 3, Fiyat = 0, Miktar = 1, Kdv = 20 });
        await fis.Hsp_BelgeTumHesaplamalariYapAsync();
        (fis.GenelIsk1Tutar, fis.GenelIsk2Tutar, fis.GenelIsk3Tutar) = (100, 100, 100);

        await fis.FiyatGuncelleBelgeAsync(tip);

        var bos = fis.transactionDetailBases[2];
        Assert.Equal(0, bos.GenelIsk1Tutar + bos.GenelIsk2Tutar + bos.GenelIsk3Tutar);
        Assert.Equal(700, fis.NetTutar);
    }

    [Fact]
    public async Task Vat_inclusive_lines_drop_the_general_discount_shares_they_held()
    {
        var fis = Fis();
        (fis.GenelIsk2, fis.GenelIsk3) = (10, 10);
        await fis.Hsp_BelgeTumHesaplamalariYapAsync();
        // Repricing as VAT-inclusive is expected to zero line a's second and third general
        // discount amounts. Its 600 then holds 20 % VAT: 600 / 1.2 = 500.
        fis.KdvDahilMi = true;

        await fis.Hsp_BelgeTumHesaplamalariYapAsync();

        var a = fis.transactionDetailBases![0];
        Assert.Equal((0d, 0d), (a.GenelIsk2Tutar, a.GenelIsk3Tutar));
        Assert.Equal(500, a.NetTutar);
    }

    [Fact]
    public async Task The_full_recalculation_rounds_the_document_by_the_given_rules()
    {
        var fis = new StockAmbarFisi { FisNo = "1", transactionDetailBases = new() { new StockAmbarFisiDetay { StockId = 1, Fiyat = 10.25, Miktar = 1 } } };

        // Rounding 10.25 to 0 places away from zero gives a grand total of 10.
        await fis.Hsp_BelgeTumHesaplamalariYapAsync(new YuvarlamaHane { GenelToplamYuvarlama = new YuvarlaParam { Hane = 0, Rounding = MidpointRounding.AwayFromZero } });

        Assert.Equal(10, fis.GenelToplam);
    }

    [Fact]
    public async Task Categories_other_than_1_get_no_general_discount()
    {
        var fis = Fis(genelIsk1: 10);
        // With any KategoriId other than 1, the header percentage, the header amount and the line
        // shares are all zeroed, and the net stays 1000.
        fis.KategoriId = 2;

        await fis.Hsp_BelgeTumHesaplamalariYapAsync();

        Assert.Equal(0, fis.GenelIsk1);
        Assert.Equal(0, fis.GenelIsk1Tutar);
        Assert.Equal(0, fis.transactionDetailBases![0].GenelIsk1Tutar);
        Assert.Equal(1000, fis.NetTutar);
    }

    [Fact]
    public async Task Withholding_takes_its_share_of_the_tax_off_the_grand_total()
    {
        var fis = Fis(genelIsk1: 10);
        // Withholding is 0.5 × the 144 VAT = 72, taken off 1044 to give 972. Clearing the flag and
        // repricing restores 1044.
        fis.TevkifatliMi = true;
        fis.TevkifatOrani = 0.5;

        await fis.Hsp_BelgeTumHesaplamalariYapAsync();

        Assert.Equal(72, fis.Tevkifat);
        Assert.Equal(972, fis.GenelToplam);

        fis.TevkifatliMi = false;
        await fis.Hsp_BelgeTumHesaplamalariYapAsync();

        Assert.Equal(1044, fis.GenelToplam);
    }

    [Fact]
    public async Task A_negative_grand_total_is_refused_with_9002()
    {
        var fis = Fis();
        // A below-invoice amount of -2000 pushes the grand total under zero, which must raise
        // GenelToplam0SıfırdanKucukOlamaz.
        fis.FatAltMlyt = -2000;

        var ex = await Assert.ThrowsAsync<AlpataException<StockErrorCodesModel>>(() => fis.Hsp_BelgeTumHesaplamalariYapAsync());

        Assert.Equal(StockErrorCodesModel.GenelToplam0SıfırdanKucukOlamaz, ex.Code);
    }
}
