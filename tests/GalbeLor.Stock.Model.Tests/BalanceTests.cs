/*
 * These tests cover turning stock movements into balance rows. A transfer of Miktar from
 * CikisDepoId to GirisDepoId is expected to give a negative row for the exit depot, followed by a
 * positive row for the entry depot. The Transfer helper builds 10 units of stock 7 in unit 1,
 * moving from depot 4 to depot 3. Each test changes one input and checks one form: single,
 * reversed, list, update, serial with unit conversion, or cell.
 */
namespace GalbeLor.Stock.Model.Tests;

public class BalanceTests
{
    private static StockHareket Transfer(double miktar = 10, long? cikis = 4, long? giris = 3) =>
        new() { StockId = 7, BirimId = 1, Miktar = miktar, CikisDepoId = cikis, GirisDepoId = giris };

    [Fact]
    public async Task A_movement_takes_from_the_exit_depot_and_adds_to_the_entry_depot()
    {
        var bakiyeler = await Transfer().StockHareketToBakiye();

        Assert.Collection(bakiyeler,
            c => { Assert.Equal(4, c.DepoId); Assert.Equal(7, c.StockId); Assert.Equal(-10, c.Bakiye); },
            g => { Assert.Equal(3, g.DepoId); Assert.Equal(7, g.StockId); Assert.Equal(10, g.Bakiye); });
    }

    [Fact]
    public async Task A_reversal_flips_both_rows_and_a_depot_of_0_is_skipped()
    {
        // TersKayit flips both signs, so depot 4 gets +10 and depot 3 gets -10.
        var ters = await Transfer().StockHareketToBakiye(TersKayit: true);
        // An exit depot of 0 counts as no depot, so only the entry row for depot 3 remains.
        var sifir = await Transfer(cikis: 0).StockHareketToBakiye();

        Assert.Equal(new[] { 10d, -10d }, ters.Select(b => b.Bakiye));
        Assert.Equal(3, Assert.Single(sifir).DepoId);
    }

    [Fact]
    public async Task Many_movements_are_netted_per_depot_and_rows_that_cancel_are_dropped()
    {
        // Netting per depot gives these sums. Depot 3: +10 - 4 = 6. Depot 4: -10 + 4 - 5 + 5 = -6.
        // Depot 5: +5 - 5 = 0, so that row is dropped and two rows remain.
        var hareketler = new List<StockHareket> { Transfer(10), Transfer(4, cikis: 3, giris: 4), Transfer(5, cikis: 4, giris: 5), Transfer(5, cikis: 5, giris: 4) };

        var bakiyeler = await hareketler.StockHareketToBakiye();

        Assert.Equal(2, bakiyeler.Count);
        Assert.Equal(6, bakiyeler.Single(b => b.DepoId == 3).Bakiye);
        Assert.Equal(-6, bakiyeler.Single(b => b.DepoId == 4).Bakiye);
    }

    [Fact]
    public async Task The_update_form_builds_balance_entities()
    {
        var bakiyeler = await Transfer().StockHareketToBakiyeForUpd();

        Assert.Equal(new[] { (4L, -10d), (3L, 10d) }, bakiyeler.Select(b => (b.DepoId, b.Bakiye)));
        Assert.All(bakiyeler, b => Assert.Equal(1, b.BirimId));
    }

    [Fact]
    public async Task Serial_balances_are_converted_and_keyed_by_each_sides_serial_and_expiry()
    {
        var hareket = Transfer(12);
        hareket.SeriNo1 = "S-GIRIS";
        hareket.SonKulTar = new DateTime(2025, 1, 1);
        hareket.CikisSeriNo1 = "S-CIKIS";
        hareket.CikisSonKulTar = new DateTime(2024, 6, 1);

        // The 12 units are divided by the conversion factor 6, giving 2 in unit 2. The exit row
        // (Tip 2) is keyed by CikisSeriNo1 and CikisSonKulTar. The entry row (Tip 1) is keyed by
        // SeriNo1 and SonKulTar.
        var bakiyeler = await hareket.StockHareketToBakiyeSeriDonusum(VarsayilanBirimId: 2, donusum: new StockBirimDonusum { Deger = 6 });

        Assert.Collection(bakiyeler,
            c => { Assert.Equal((4L, -2d, 2), (c.DepoId, c.Bakiye, c.Tip)); Assert.Equal("S-CIKIS", c.SeriNo); Assert.Equal(new DateTime(2024, 6, 1), c.Skt); },
            g => { Assert.Equal((3L, 2d, 1), (g.DepoId, g.Bakiye, g.Tip)); Assert.Equal("S-GIRIS", g.SeriNo); Assert.Equal(new DateTime(2025, 1, 1), g.Skt); });
        Assert.All(bakiyeler, b => Assert.Equal(2, b.BirimId));
    }

    [Fact]
    public async Task A_movement_with_a_cell_books_both_sides_on_that_cell()
    {
        var hucreli = Transfer();
        hucreli.HucreId = 8;

        var bakiyeler = await hucreli.StockHareketToHucreBakiye();

        Assert.Equal(new[] { -10d, 10d }, bakiyeler.Select(b => b.Miktar));
        Assert.All(bakiyeler, b => Assert.Equal(8, b.HucreId));
        // A movement without a HucreId gives no cell rows.
        Assert.Empty(await Transfer().StockHareketToHucreBakiye());
    }
}
