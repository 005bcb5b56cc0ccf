namespace GalbeLor.Stock.Model.Tests;

public class MovementTests
{
    private static readonly DateTime Tarih = new(2024, 5, 1);

    private static StockAmbarFisi Fis() => new()
    {
        Id = 70, FisNo = "1", IslemTipId = 12, TipId = 0, Tarih = Tarih,
        EntegreSeri = "AMB", EntegreNo = "000123", Aciklama = "transfer"
    };

    private static StockAmbarFisiDetay Satir() => new()
    {
        Id = 9, MasterId = 70, StockId = 7, BirimId = 1, Miktar = 5, MFMiktar = 1,
        Fiyat = 10, NetFiyat = 10, KdvTutar = 10, GenelToplam = 60,
        GirisDepoId = 3, CikisDepoId = 4, SonKulQuantities = "null(6)"
    };

    [Fact]
    public async Task A_slip_line_becomes_a_stock_movement()
    {
        // Miktar is 5 + MFMiktar 1 = 6, and FisNo joins EntegreSeri and EntegreNo. Tutar takes the
        // line's GenelToplam of 60, and a slip TipId of 0 is expected to become null.
        var hareket = await Satir().TransactionMasterDetayToStockHareket(Fis());

        Assert.NotNull(hareket);
        Assert.Equal(70, hareket.IslemId);
        Assert.Equal(12, hareket.IslemTipiId);
        Assert.Equal(9, hareket.IslemDetayId);
        Assert.Equal(6, hareket.Miktar);
        Assert.Equal(3, hareket.GirisDepoId);
        Assert.Equal(4, hareket.CikisDepoId);
        Assert.Equal("AMB000123", hareket.FisNo);
        Assert.Equal(60, hareket.Tutar);
        Assert.Equal(Tarih, hareket.Tarih);
        Assert.Equal("transfer", hareket.Aciklama);
        Assert.Equal("null(6)", hareket.SonKulQuantities);
        Assert.Null(hareket.TipId);
    }

    [Fact]
    public async Task Only_flagged_depots_are_booked_and_a_line_with_none_books_nothing()
    {
        var giris = Satir();
        // Satir leaves both flags unset, yet the first test books both depots, so each side is
        // booked unless its flag is cleared.
        giris.CikisStockHareketeYaz = false;
        var hicbiri = Satir();
        hicbiri.CikisStockHareketeYaz = false;
        hicbiri.GirisStockHareketeYaz = false;
        var fis = Fis();
        // A nonzero slip TipId (5 here) is carried onto the movement.
        fis.TipId = 5;

        var hareket = await giris.TransactionMasterDetayToStockHareket(fis);

        Assert.Null(hareket!.CikisDepoId);
        Assert.Equal(3, hareket.GirisDepoId);
        Assert.Equal(5, hareket.TipId);
        Assert.Null(await hicbiri.TransactionMasterDetayToStockHareket(fis));
        Assert.Null(await hicbiri.TransactionMasterDetayToStockHareketForDelete(fis));
    }

    [Fact]
    public async Task The_delete_form_keys_the_movement_by_its_slip_line()
    {
        // The delete form keeps the keys (slip, operation type and line), the quantity and the
        // FisNo, but not Aciklama.
        var silinecek = await Satir().TransactionMasterDetayToStockHareketForDelete(Fis());

        Assert.Equal(70, silinecek!.IslemId);
        Assert.Equal(12, silinecek.IslemTipiId);
        Assert.Equal(9, silinecek.IslemDetayId);
        Assert.Equal(6, silinecek.Miktar);
        Assert.Equal("AMB000123", silinecek.FisNo);
        Assert.Null(silinecek.Aciklama);
    }

    [Fact]
    public async Task The_delete_form_is_rebuilt_from_a_stored_movement()
    {
        var kayitli = new StockHareket { IslemId = 70, IslemTipiId = 12, IslemDetayId = 9, StockId = 7, BirimId = 1, Miktar = 6, GirisDepoId = 3, CikisDepoId = 4, Tarih = Tarih };

        // A stored movement is rebuilt into its delete form with the same keys, quantity and
        // depots.
        var silinecek = await kayitli.TransactionMasterDetayToStockHareketForDeleteWithStHar();

        Assert.Equal(70, silinecek!.IslemId);
        Assert.Equal(12, silinecek.IslemTipiId);
        Assert.Equal(9, silinecek.IslemDetayId);
        Assert.Equal(6, silinecek.Miktar);
        Assert.Equal(3, silinecek.GirisDepoId);
        Assert.Equal(4, silinecek.CikisDepoId);
    }

    [Fact]
    public async Task The_header_forms_carry_the_slip_id()
    {
        // The header-only forms carry slip id 70: as IslemId on a movement and as MasterId on both
        // detail forms.
        var hareket = await Fis().TransactionMasterToStockHareket();
        var detay = await Fis().TransactionMasterToTransactionMasterDetay();
        var transfer = await Fis().TransactionMasterToTransactionMasterDetayTransfer();

        Assert.Equal(70, hareket.IslemId);
        Assert.Equal(12, hareket.IslemTipiId);
        Assert.Equal(Tarih, hareket.Tarih);
        Assert.Equal(70, detay.MasterId);
        Assert.Equal(70, transfer.MasterId);
    }
}
