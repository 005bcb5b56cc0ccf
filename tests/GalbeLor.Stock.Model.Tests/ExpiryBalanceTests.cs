/*
 * These tests cover expiry-date balances built from SonKulQuantities. That field is a string of
 * date(quantity) pairs, where null stands for a quantity without a date. Transfer moves stock 7 in
 * unit 1 from depot 4 to depot 3, with Skt as the movement's expiry. The tests check parsing,
 * splitting a movement by date, and the update, list and unit-converted forms.
 */
using System.Globalization;

namespace GalbeLor.Stock.Model.Tests;

public class ExpiryBalanceTests
{
    private static readonly DateTime Skt = new(2024, 5, 1);

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts in the invariant culture
    /// even after the parsing test switches to a comma-decimal culture.
    /// </summary>
    public ExpiryBalanceTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

    private static StockHareket Transfer(string? sonKulQuantities, double miktar = 12) =>
        new() { StockId = 7, BirimId = 1, Miktar = miktar, CikisDepoId = 4, GirisDepoId = 3, SonKulQuantities = sonKulQuantities!, SonKulTar = Skt };

    [Fact]
    public async Task SonKulQuantities_is_read_as_one_quantity_per_expiry_date()
    {
        // The string holds three pairs: two dated pairs with 4 and 1.5, and one null-dated pair
        // with 2.
        var satirlar = await "2025-01-31(4)2025-02-28(1.5)null(2)".SonKulQuantitiesToBakiyeSkt();

        Assert.Equal(new[] { ((DateTime?)new DateTime(2025, 1, 31), 4d), (new DateTime(2025, 2, 28), 1.5), (null, 2d) },
            satirlar.Select(s => (s.Skt, s.Bakiye)));

        var virgullu = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        (virgullu.NumberFormat.NumberDecimalSeparator, virgullu.NumberFormat.NumberGroupSeparator) = (",", ".");
        CultureInfo.CurrentCulture = virgullu;
        // Under a comma-decimal culture, both "3.5" and "2,5" are expected to read as numbers, 3.5
        // and 2.5.
        Assert.Equal(new[] { 3.5, 2.5 }, (await "null(3.5)null(2,5)".SonKulQuantitiesToBakiyeSkt()).Select(s => s.Bakiye));
    }

    [Fact]
    public async Task A_movement_is_split_by_expiry_date_on_both_depots()
    {
        // Each date gives an exit row (Tip 2, negative) on depot 4 and then an entry row (Tip 1,
        // positive) on depot 3, in the order the string lists them.
        var bakiyeler = await Transfer("2024-05-01(3.5)null(2)").StockHareketToBakiyeSkt();

        Assert.Equal(new[] { (4L, (DateTime?)Skt, 2, -3.5), (3L, Skt, 1, 3.5), (4L, null, 2, -2d), (3L, null, 1, 2d) },
            bakiyeler.Select(b => (b.DepoId, b.Skt, b.Tip, b.Bakiye)));
        Assert.All(bakiyeler, b => Assert.Equal(1, b.BirimId));
        // A null SonKulQuantities gives no rows at all.
        Assert.Empty(await Transfer(null).StockHareketToBakiyeSkt());
    }

    [Fact]
    public async Task The_update_form_books_the_whole_quantity_on_the_movements_expiry_date()
    {
        // The update form ignores SonKulQuantities and books the whole 5 on SonKulTar. TersKayit
        // flips the signs, so the exit depot gets +5.
        var bakiyeler = await Transfer(null, 5).StockHareketToBakiyeForUpdSkt(TersKayit: true);

        Assert.Equal(new[] { (4L, 2, 5d), (3L, 1, -5d) }, bakiyeler.Select(b => (b.DepoId, b.Tip, b.Bakiye)));
        Assert.All(bakiyeler, b => Assert.Equal(Skt, b.Skt));
    }

    [Fact]
    public async Task The_list_form_keeps_entry_and_exit_rows_apart()
    {
        var hareketler = new List<StockHareket>
        {
            new() { StockId = 7, BirimId = 1, Miktar = 5, GirisDepoId = 3, SonKulTar = Skt },
            new() { StockId = 7, BirimId = 1, Miktar = 2, GirisDepoId = 3, SonKulTar = Skt },
            new() { StockId = 7, BirimId = 1, Miktar = 5, CikisDepoId = 3, SonKulTar = Skt }
        };

        // The two entries (5 + 2 = 7, Tip 1) and the exit (-5, Tip 2) on depot 3 stay as separate
        // rows and are not netted to 2.
        var bakiyeler = await hareketler.StockHareketToBakiyeSkt();

        Assert.Equal(new[] { (1, 7d), (2, -5d) }, bakiyeler.Select(b => (b.Tip, b.Bakiye)));
        Assert.All(bakiyeler, b => Assert.Equal(3, b.DepoId));
    }

    [Fact]
    public async Task Conversion_divides_both_rows_by_the_unit_factor()
    {
        var donusum = new StockBirimDonusum { Deger = 6 };
        var tek = Transfer(null);

        // With a null string, the single form writes "null(12)" into the movement itself. It then
        // books 12 / 6 = 2 in unit 2 without a date, while the list form keeps the date from its
        // string.
        var bakiyeler = await tek.StockHareketToBakiyeSktDonusum(2, donusum);
        var liste = await new List<StockHareket> { Transfer("2024-05-01(12)") }.StockHareketToBakiyeSktDonusum(2, donusum);

        Assert.Equal("null(12)", tek.SonKulQuantities);
        Assert.Equal(new[] { (4L, (DateTime?)null, -2d), (3L, null, 2d) }, bakiyeler.Select(b => (b.DepoId, b.Skt, b.Bakiye)));
        Assert.Equal(new[] { (4L, (DateTime?)Skt, -2d), (3L, Skt, 2d) }, liste.Select(b => (b.DepoId, b.Skt, b.Bakiye)));
        Assert.All(bakiyeler.Concat(liste), b => Assert.Equal(2, b.BirimId));
    }
}
