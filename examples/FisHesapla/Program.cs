// Example caller: reads a warehouse slip from JSON, prices it and prints the balance deltas of its
// stock movements.
using System.Globalization;
using System.Text.Json;
using Alpata.Exceptions;
using GalbeLor.Stock.Model;

// Fixing the invariant culture gives dot decimals in the output, so the "+0.####;-0.####" format
// below prints a signed delta with up to four decimals. As ExpiryBalanceTests shows,
// SonKulQuantities is read by the current culture, so this setting affects that parsing as well.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

// The one argument must be the path of the slip; any other count ends with exit code 1.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: FisHesapla <slip.json>");
    return 1;
}

StockAmbarFisi? fis;
// Read, access and JSON errors are reported with exit code 1, and any other exception escapes. A
// file holding the JSON literal null deserializes to null and is caught by the check below.
try
{
    fis = JsonSerializer.Deserialize<StockAmbarFisi>(File.ReadAllText(args[0]));
}
catch (Exception ex) when (ex is IOException or UnauthorizedAccessException or JsonException)
{
    Console.Error.WriteLine($"cannot read {args[0]}: {ex.Message}");
    return 1;
}
if (fis?.transactionDetailBases == null)
{
    Console.Error.WriteLine($"cannot read {args[0]}: no slip with transactionDetailBases");
    return 1;
}

try
{
    // The slip is priced before its lines become movements, because each movement takes its Tutar
    // from the line's GenelToplam (see MovementTests).
    await fis.Hsp_BelgeTumHesaplamalariYapAsync();

    Console.WriteLine($"AraToplam {fis.AraToplam}  GenelIsk1Tutar {fis.GenelIsk1Tutar}  NetTutar {fis.NetTutar}  VergiTutar {fis.VergiTutar}  GenelToplam {fis.GenelToplam}");
    foreach (var satir in fis.transactionDetailBases)
        Console.WriteLine($"  StockId {satir.StockId}: Tutar {satir.Tutar}  IskontoToplam {satir.IskontoToplam}  AraToplam {satir.AraToplam}  NetTutar {satir.NetTutar}  KdvTutar {satir.KdvTutar}");

    foreach (var satir in fis.transactionDetailBases)
    {
        // The result is null when neither depot side of the line is flagged for booking.
        var hareket = await satir.TransactionMasterDetayToStockHareket(fis);
        if (hareket == null)
        {
            Console.WriteLine($"StockId {satir.StockId}: books nothing, no depot is flagged");
            continue;
        }
        // Each booked depot gives one row: the exit depot gets a negative delta and the entry
        // depot a positive one.
        foreach (var bakiye in await hareket.StockHareketToBakiye())
            Console.WriteLine($"StockId {bakiye.StockId}: depot {bakiye.DepoId} {bakiye.Bakiye:+0.####;-0.####}");
    }
}
catch (AlpataException<StockErrorCodesModel> ex)
{
    // The status is the HTTP status declared for the error code constant.
    Console.Error.WriteLine($"error {ex.Code} (HTTP {(int)ex.StatusCode} {ex.StatusCode}): {ex.Message}");
    return 1;
}
return 0;
