/*
 * Turns transaction headers and their detail lines into stock movement records, and turns those
 * movements into signed balance changes per depot, per expiry date, per serial number or per
 * storage cell. It also holds SQL texts that add such a change to a balance row, or insert the row
 * if none matches its key. A detail line and its header become a StockHareket, or a
 * ModelDetayToStockHareket for deletion, and these return null when neither depot side is flagged
 * for writing. The balance builders always make exits negative and entries positive, and TersKayit
 * flips both signs. The list overloads group and net their rows. The expiry variants read the
 * SonKulQuantities text through SonKulQuantitiesToBakiyeSkt, and the Donusum ones first fill that
 * text in on the caller's own object when it is empty.
 */
namespace GalbeLor.Stock.Model;

using Telvenor.Model.General;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

/// <summary>
/// Stateless extension methods. Each result is a new object built from its arguments; the only
/// inputs the methods change are the SonKulQuantities values written by the Donusum methods.
/// </summary>
public static class StockHareketExtentions
{
    /// <summary>
    /// Builds a header-level movement model that holds only the operation type, the header Id and
    /// the date, with no quantities or depots. The one-millisecond delay is the only await in the
    /// method, so the call yields once before it returns.
    /// </summary>
    public static async Task<ModelToStockHareket> TransactionMasterToStockHareket<Tentity>(this Tentity Stockambarfisi)
        where Tentity : TransactionMasterBase
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        return new()
        {
            IslemTipiId = Stockambarfisi.IslemTipId,
            IslemId = Stockambarfisi.Id,
            Tarih = Stockambarfisi.Tarih
        };
    }


    /// <summary>
    /// Starts a detail model that points back to its header through MasterId. Every other property
    /// keeps its default, so the caller fills in the line data.
    /// </summary>
    public static async Task<ModelToAmbarFisDetay> TransactionMasterToTransactionMasterDetay<Tentity>(this Tentity Stockambarfisi)
        where Tentity : TransactionMasterBase
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        return new()
        {
            MasterId = Stockambarfisi.Id
        };
    }
    /// <summary>
    /// Does the same as the method above, but for the transfer detail model. Only MasterId is
    /// copied from the header.
    /// </summary>
    public static async Task<ModelToStockTransferDetay> TransactionMasterToTransactionMasterDetayTransfer<Tentity>(this Tentity Stockambarfisi)
        where Tentity : TransactionMasterBase
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        return new()
        {
            MasterId = Stockambarfisi.Id
        };
    }

    public const string StockBakiyeUpdateStr = $"""
if exists (select Id from TblStockBakiye 
			where 
				StockId = @StockId AND
				BirimId = @BirimId AND
				DepoId = @DepoId AND
				IsletmeId = @IsletmeId AND
				FirmaId = @FirmaId AND
				SubeId = @SubeId)
begin
	update 
		TblStockBakiye 
	set 
		Bakiye = Bakiye + @Bakiye  
	where 
		StockId = @StockId AND
		BirimId = @BirimId AND
		DepoId = @DepoId AND
		IsletmeId = @IsletmeId AND 
		FirmaId = @FirmaId AND 
		SubeId = @SubeId
end
else
begin
   insert into TblStockBakiye (StockId,BirimId,DepoId,Bakiye,IsletmeId,FirmaId,SubeId)
   values (@StockId,@BirimId,@DepoId,@Bakiye,@IsletmeId,@FirmaId,@SubeId)
end
""";


    public const string StockBakiyeUpdateSktStr = $"""
if exists (select Id from TblStockBakiyeSkt 
			where 
				StockId = @StockId AND
				BirimId = @BirimId AND
				DepoId = @DepoId AND
				IsletmeId = @IsletmeId AND
				FirmaId = @FirmaId AND
				SubeId = @SubeId AND
                Skt = @Skt)
begin
	update 
		TblStockBakiyeSkt 
	set 
		Bakiye = Bakiye + ROUND(@Bakiye,4)  
	where 
		StockId = @StockId AND
		BirimId = @BirimId AND
		DepoId = @DepoId AND
		IsletmeId = @IsletmeId AND 
		FirmaId = @FirmaId AND 
		SubeId = @SubeId AND
        Skt = @Skt
end
else
begin
   insert into TblStockBakiyeSkt (StockId,BirimId,DepoId,Bakiye,IsletmeId,FirmaId,SubeId,Skt)
   values (@StockId,@BirimId,@DepoId,ROUND(@Bakiye,4),@IsletmeId,@FirmaId,@SubeId,@Skt)
end
""";


    public const string StockBakiyeUpdateSktNullStr = $"""
if exists (select Id from TblStockBakiyeSkt 
			where 
				StockId = @StockId AND
				BirimId = @BirimId AND
				DepoId = @DepoId AND
				IsletmeId = @IsletmeId AND
				FirmaId = @FirmaId AND
				SubeId = @SubeId AND
                Skt is null)
begin
	update 
		TblStockBakiyeSkt 
	set 
		Bakiye = Bakiye + ROUND(@Bakiye,4)  
	where 
		StockId = @StockId AND
		BirimId = @BirimId AND
		DepoId = @DepoId AND
		IsletmeId = @IsletmeId AND 
		FirmaId = @FirmaId AND 
		SubeId = @SubeId AND
        Skt is null
end
else
begin
   insert into TblStockBakiyeSkt (StockId,BirimId,DepoId,Bakiye,IsletmeId,FirmaId,SubeId,Skt)
   values (@StockId,@BirimId,@DepoId,ROUND(@Bakiye,4),@IsletmeId,@FirmaId,@SubeId,@Skt)
end
""";

    public const string StockBakiyeUpdateSeriNullStr = $"""
if exists (select Id from TblStockBakiyeSeri 
			where 
				StockId = @StockId AND
				BirimId = @BirimId AND
				DepoId = @DepoId AND
				IsletmeId = @IsletmeId AND
				FirmaId = @FirmaId AND
				SubeId = @SubeId AND
                Skt is null AND
                SeriNo = @SeriNo)
begin
	update 
		TblStockBakiyeSeri 
	set 
		Bakiye = Bakiye + ROUND(@Bakiye,4)  
	where 
		StockId = @StockId AND
		BirimId = @BirimId AND
		DepoId = @DepoId AND
		IsletmeId = @IsletmeId AND 
		FirmaId = @FirmaId AND 
		SubeId = @SubeId AND
        Skt is null AND
        SeriNo = @SeriNo
end
else
begin
   insert into TblStockBakiyeSeri (StockId,BirimId,DepoId,Bakiye,IsletmeId,FirmaId,SubeId,Skt,SeriNo)
   values (@StockId,@BirimId,@DepoId,ROUND(@Bakiye,4),@IsletmeId,@FirmaId,@SubeId,@Skt,@SeriNo)
end
""";

    /// <summary>
    /// Serial-level upsert for dated rows. It adds to the existing row only when both Skt and
    /// SeriNo equal the bound values; any other combination inserts a new row.
    /// </summary>
    public const string StockBakiyeUpdateSeriStr = $"""
if exists (select Id from TblStockBakiyeSeri
			where 
				StockId = @StockId AND
				BirimId = @BirimId AND
				DepoId = @DepoId AND
				IsletmeId = @IsletmeId AND
				FirmaId = @FirmaId AND
				SubeId = @SubeId AND
                Skt = @Skt AND
                SeriNo = @SeriNo)
begin
	update 
		TblStockBakiyeSeri
	set 
		Bakiye = Bakiye + ROUND(@Bakiye,4)  
	where 
		StockId = @StockId AND
		BirimId = @BirimId AND
		DepoId = @DepoId AND
		IsletmeId = @IsletmeId AND 
		FirmaId = @FirmaId AND 
		SubeId = @SubeId AND
        Skt = @Skt AND
        SeriNo = @SeriNo
end
else
begin
   insert into TblStockBakiyeSeri (StockId,BirimId,DepoId,Bakiye,IsletmeId,FirmaId,SubeId,Skt,SeriNo)
   values (@StockId,@BirimId,@DepoId,ROUND(@Bakiye,4),@IsletmeId,@FirmaId,@SubeId,@Skt,@SeriNo)
end
""";

    /// <summary>
    /// Cell balance upsert keyed on HucreId, stock, unit and the three organisation columns; DepoId
    /// is not part of this key. It adds to or inserts the Miktar column instead of Bakiye.
    /// </summary>
    public const string StockHucreBakiyeUpdateStr = $"""
if exists (select Id from TblStockHucreBakiye 
			where 
				HucreId = @HucreId AND
				StockId = @StockId AND
				BirimId = @BirimId AND
				IsletmeId = @IsletmeId AND
				FirmaId = @FirmaId AND
				SubeId = @SubeId)
begin
	update 
		TblStockHucreBakiye 
	set 
		Miktar = Miktar + @Miktar  
	where 
		HucreId = @HucreId AND
		StockId = @StockId AND
		BirimId = @BirimId AND
		IsletmeId = @IsletmeId AND 
		FirmaId = @FirmaId AND 
		SubeId = @SubeId
end
else
begin
   insert into TblStockHucreBakiye (HucreId,StockId,BirimId,Miktar,IsletmeId,FirmaId,SubeId)
   values (@HucreId,@StockId,@BirimId,@Miktar,@IsletmeId,@FirmaId,@SubeId)
end
""";

    /// <summary>
    /// Builds the full movement record for one detail line under its header. It returns null when
    /// neither the entry side nor the exit side is flagged for writing, so callers must skip null
    /// results.
    /// </summary>
    public static async Task<StockHareket?> TransactionMasterDetayToStockHareket<Tentity, Tentity2>(this Tentity Stockambarfisidetay, Tentity2 Stockambarfisi)
        where Tentity : TransactionDetailBase where Tentity2 : TransactionMasterBase
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));

        // A depot counts only when its flag is set. If the flag is set but the depot Id is null,
        // that side also counts as absent.
        long? girisDepoId = Stockambarfisidetay.GirisStockHareketeYaz ? Stockambarfisidetay.GirisDepoId : null;
        long? cikisDepoId = Stockambarfisidetay.CikisStockHareketeYaz ? Stockambarfisidetay.CikisDepoId : null;
        // Example: GirisStockHareketeYaz true with GirisDepoId 5 and CikisStockHareketeYaz false
        // gives a record with GirisDepoId 5 and a null CikisDepoId.
        if (!girisDepoId.HasValue && !cikisDepoId.HasValue)
            return null;

        // Miktar adds MFMiktar to Miktar, so 10 plus 2 gives a movement of 12. A header TipId of 0
        // or below is stored as null.
        return new StockHareket()
        {
            IslemId = Stockambarfisidetay.MasterId,
            IslemTipiId = Stockambarfisi.IslemTipId,
            IslemDetayId = Stockambarfisidetay.Id,
            BirimId = Stockambarfisidetay.BirimId,
            CikisDepoId = Stockambarfisidetay.CikisStockHareketeYaz ? Stockambarfisidetay.CikisDepoId : null,
            GirisDepoId = Stockambarfisidetay.GirisStockHareketeYaz ? Stockambarfisidetay.GirisDepoId : null,
            Miktar = Stockambarfisidetay.Miktar + Stockambarfisidetay.MFMiktar,
            StockId = Stockambarfisidetay.StockId,
            Tarih = Stockambarfisi.Tarih,
            BirimFiyat = Stockambarfisidetay.Fiyat,
            NetFiyat = Stockambarfisidetay.NetFiyat,
            Kdv = Stockambarfisidetay.KdvTutar,
            Tutar = Stockambarfisidetay.GenelToplam,
            FisNo = Stockambarfisi.EntegreSeri + Stockambarfisi.EntegreNo,
            Aciklama = Stockambarfisi.Aciklama,
            Aciklama2 = Stockambarfisi.Aciklama2,
            Aciklama3 = Stockambarfisi.Aciklama3,
            YuklemeEmriId = Stockambarfisi.YuklemeEmriId,
            Depozito = Stockambarfisidetay.Depozito,
            SeriNo1 = Stockambarfisidetay.SeriNo1,
            SeriNo2 = Stockambarfisidetay.SeriNo2,
            SonKulTar = Stockambarfisidetay.SonKulTar,
            GirisLokasyonId = Stockambarfisidetay.GirisLokasyonId,
            CikisLokasyonId = Stockambarfisidetay.CikisLokasyonId,
            SonKulQuantities = Stockambarfisidetay.SonKulQuantities,
            TipId = Stockambarfisi.TipId > 0 ? Stockambarfisi.TipId : null,
            HucreId = Stockambarfisidetay.HucreId,
            CikisSeriNo1 = Stockambarfisidetay.CikisSeriNo1,
            CikisSonKulTar = Stockambarfisidetay.CikisSonKulTar
        };
    }
    /// <summary>
    /// Same null rule and mapping as TransactionMasterDetayToStockHareket, but it produces the
    /// deletion model and leaves out the three Aciklama fields.
    /// </summary>
    public static async Task<ModelDetayToStockHareket?> TransactionMasterDetayToStockHareketForDelete<Tentity, Tentity2>(this Tentity Stockambarfisidetay, Tentity2 Stockambarfisi)
        where Tentity : TransactionDetailBase where Tentity2 : TransactionMasterBase
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));

        // A line with neither side flagged gives no deletion model, matching the case where the
        // creation method above writes no movement.
        long? girisDepoId = Stockambarfisidetay.GirisStockHareketeYaz ? Stockambarfisidetay.GirisDepoId : null;
        long? cikisDepoId = Stockambarfisidetay.CikisStockHareketeYaz ? Stockambarfisidetay.CikisDepoId : null;
        if (!girisDepoId.HasValue && !cikisDepoId.HasValue)
            return null;

        return new ModelDetayToStockHareket()
        {
            IslemId = Stockambarfisidetay.MasterId,
            IslemTipiId = Stockambarfisi.IslemTipId,
            IslemDetayId = Stockambarfisidetay.Id,
            BirimId = Stockambarfisidetay.BirimId,
            CikisDepoId = Stockambarfisidetay.CikisStockHareketeYaz ? Stockambarfisidetay.CikisDepoId : null,
            GirisDepoId = Stockambarfisidetay.GirisStockHareketeYaz ? Stockambarfisidetay.GirisDepoId : null,
            FisNo = Stockambarfisi.EntegreSeri + Stockambarfisi.EntegreNo,
            Miktar = Stockambarfisidetay.Miktar + Stockambarfisidetay.MFMiktar,
            StockId = Stockambarfisidetay.StockId,
            Tarih = Stockambarfisi.Tarih,
            BirimFiyat = Stockambarfisidetay.Fiyat,
            NetFiyat = Stockambarfisidetay.NetFiyat,
            Kdv = Stockambarfisidetay.KdvTutar,
            Tutar = Stockambarfisidetay.GenelToplam,
            YuklemeEmriId = Stockambarfisi.YuklemeEmriId,
            Depozito = Stockambarfisidetay.Depozito,
            SeriNo1 = Stockambarfisidetay.SeriNo1,
            SeriNo2 = Stockambarfisidetay.SeriNo2,
            SonKulTar = Stockambarfisidetay.SonKulTar,
            GirisLokasyonId = Stockambarfisidetay.GirisLokasyonId,
            CikisLokasyonId = Stockambarfisidetay.CikisLokasyonId,
            SonKulQuantities = Stockambarfisidetay.SonKulQuantities,
            TipId = Stockambarfisi.TipId > 0 ? Stockambarfisi.TipId : null,
            HucreId = Stockambarfisidetay.HucreId,
            CikisSeriNo1 = Stockambarfisidetay.CikisSeriNo1,
            CikisSonKulTar = Stockambarfisidetay.CikisSonKulTar
        };
    }
    /// <summary>
    /// Builds a deletion model straight from a stored movement instead of from a detail line.
    /// IslemId, IslemTipiId and IslemDetayId must all have values, because .Value on an empty
    /// Nullable throws InvalidOperationException. FisNo, SonKulQuantities, TipId, HucreId and the
    /// exit serial and expiry fields are not copied. Despite the nullable return type, it always
    /// returns an object.
    /// </summary>
    public static async Task<ModelDetayToStockHareket?> TransactionMasterDetayToStockHareketForDeleteWithStHar<Tentity>(this Tentity stockhareket)
        where Tentity : StockHareket
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        return new()
        {
            IslemId = stockhareket.IslemId.Value,
            IslemTipiId = stockhareket.IslemTipiId.Value,
            IslemDetayId = stockhareket.IslemDetayId.Value,
            BirimId = stockhareket.BirimId,
            CikisDepoId = stockhareket.CikisDepoId,
            GirisDepoId = stockhareket.GirisDepoId,
            Miktar = stockhareket.Miktar,
            StockId = stockhareket.StockId,
            Tarih = stockhareket.Tarih,
            BirimFiyat = stockhareket.BirimFiyat,
            NetFiyat = stockhareket.NetFiyat,
            Kdv = stockhareket.Kdv,
            Tutar = stockhareket.Tutar,
            YuklemeEmriId = stockhareket.YuklemeEmriId,
            Depozito = stockhareket.Depozito,
            SeriNo1 = stockhareket.SeriNo1,
            SeriNo2 = stockhareket.SeriNo2,
            SonKulTar = stockhareket.SonKulTar,
            GirisLokasyonId = stockhareket.GirisLokasyonId,
            CikisLokasyonId = stockhareket.CikisLokasyonId,
        };
    }




    /// <summary>
    /// Splits one movement into depot balance changes: the exit depot first with -Miktar, then the
    /// entry depot with +Miktar. Each side uses its own location but the same serials and expiry. A
    /// depot that is null or 0 adds nothing. Example: Miktar 5 from depot 1 to depot 2 gives -5 at
    /// 1 and +5 at 2; with TersKayit it gives +5 at 1 and -5 at 2.
    /// </summary>
    public static async Task<List<ModelToStockBakiye>> StockHareketToBakiye(this StockHareket Stockhareket, bool TersKayit = false)
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        List<ModelToStockBakiye> Stockbakiyeler = new();
        if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = Stockhareket.BirimId,
                DepoId = Stockhareket.CikisDepoId.Value,
                LokasyonId = Stockhareket.CikisLokasyonId,
                SeriNo1 = Stockhareket.SeriNo1,
                SeriNo2 = Stockhareket.SeriNo2,
                SonKulTar = Stockhareket.SonKulTar,
                Bakiye = (TersKayit ? -1 : 1) * -Stockhareket.Miktar
            });
        if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = Stockhareket.BirimId,
                DepoId = Stockhareket.GirisDepoId.Value,
                LokasyonId = Stockhareket.GirisLokasyonId,
                SeriNo1 = Stockhareket.SeriNo1,
                SeriNo2 = Stockhareket.SeriNo2,
                SonKulTar = Stockhareket.SonKulTar,
                Bakiye = (TersKayit ? -1 : 1) * Stockhareket.Miktar
            });

        return Stockbakiyeler;
    }
    /// <summary>
    /// Same split and signs as the single-movement StockHareketToBakiye, but it returns StockBakiye
    /// entities and does not carry SonKulTar.
    /// </summary>
    public static async Task<List<StockBakiye>> StockHareketToBakiyeForUpd(this StockHareket Stockhareket, bool TersKayit = false)
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        List<StockBakiye> Stockbakiyeler = new();
        if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = Stockhareket.BirimId,
                DepoId = Stockhareket.CikisDepoId.Value,
                LokasyonId = Stockhareket.CikisLokasyonId,
                SeriNo1 = Stockhareket.SeriNo1,
                SeriNo2 = Stockhareket.SeriNo2,
                Bakiye = (TersKayit ? -1 : 1) * -Stockhareket.Miktar
            });
        if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = Stockhareket.BirimId,
                DepoId = Stockhareket.GirisDepoId.Value,
                LokasyonId = Stockhareket.GirisLokasyonId,
                SeriNo1 = Stockhareket.SeriNo1,
                SeriNo2 = Stockhareket.SeriNo2,
                Bakiye = (TersKayit ? -1 : 1) * Stockhareket.Miktar
            });
        return Stockbakiyeler;
    }
    /// <summary>
    /// Nets a list of movements into one change per stock, unit, depot, location and serial pair.
    /// Entry rows are summed as positive and exit rows as negative, and keys whose total is zero
    /// are dropped. Rows are filtered only on a null depot, so a depot Id of 0 is grouped like any
    /// other.
    /// </summary>
    public static async Task<List<ModelToStockBakiye>> StockHareketToBakiye(this List<StockHareket> Stockhareket, bool TersKayit = false)
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        List<ModelToStockBakiye> Stockbakiyeler = new();
        Stockbakiyeler.AddRange((from t in Stockhareket
                                 where t.GirisDepoId != null
                                 group t by new
                                 {
                                     // Entry side: rows with an entry depot, grouped on the entry
                                     // depot and entry location.
                                     t.StockId,
                                     t.BirimId,
                                     DepoId = t.GirisDepoId,
                                     LokasyonId = t.GirisLokasyonId,
                                     t.SeriNo1,
                                     t.SeriNo2
                                 } into g
                                 select new ModelToStockBakiye
                                 {
                                     StockId = g.Key.StockId,
                                     BirimId = g.Key.BirimId,
                                     DepoId = g.Key.DepoId.Value,
                                     LokasyonId = g.Key.LokasyonId,
                                     SeriNo1 = g.Key.SeriNo1,
                                     SeriNo2 = g.Key.SeriNo2,
                                     Bakiye = g.Sum(k => (TersKayit ? -1 : 1) * k.Miktar),
                                 }).ToList());
        Stockbakiyeler.AddRange((from t in Stockhareket
                                 where t.CikisDepoId != null
                                 group t by new
                                 {
                                     // Exit side: the same grouping on the exit depot and exit
                                     // location, with the quantity negated.
                                     t.StockId,
                                     t.BirimId,
                                     DepoId = t.CikisDepoId,
                                     LokasyonId = t.CikisLokasyonId,
                                     t.SeriNo1,
                                     t.SeriNo2
                                 } into g
                                 select new ModelToStockBakiye
                                 {
                                     StockId = g.Key.StockId,
                                     BirimId = g.Key.BirimId,
                                     DepoId = g.Key.DepoId.Value,
                                     LokasyonId = g.Key.LokasyonId,
                                     SeriNo1 = g.Key.SeriNo1,
                                     SeriNo2 = g.Key.SeriNo2,
                                     Bakiye = g.Sum(k => (TersKayit ? -1 : 1) * -k.Miktar),
                                 }).ToList());
        // Merges the entry and exit sums that share a full key. Example: entries of 4 and 6 and an
        // exit of 10 at depot 3, with the same location and serials, sum to 0 and are removed. If
        // the entry and exit locations differ, the two sums stay separate.
        return (from t in Stockbakiyeler
                group t by new
                {
                    t.StockId,
                    t.BirimId,
                    t.DepoId,
                    t.LokasyonId,
                    t.SeriNo1,
                    t.SeriNo2
                } into g
                select new ModelToStockBakiye
                {
                    StockId = g.Key.StockId,
                    BirimId = g.Key.BirimId,
                    DepoId = g.Key.DepoId,
                    LokasyonId = g.Key.LokasyonId,
                    SeriNo1 = g.Key.SeriNo1,
                    SeriNo2 = g.Key.SeriNo2,
                    Bakiye = g.Sum(k => k.Bakiye),
                }).Where(t => t.Bakiye != 0).ToList();
    }





    /// <summary>
    /// Splits one movement into expiry-level changes, one exit and one entry change for each
    /// date-quantity pair in SonKulQuantities. Miktar itself is not used, so an empty
    /// SonKulQuantities gives an empty list. Example: a dated part of 3 and a null part of 2 on a
    /// movement with only an exit depot gives -3 for that date and -2 with no date, both Tip 2.
    /// </summary>
    public static async Task<List<ModelToStockBakiyeSkt>> StockHareketToBakiyeSkt(this StockHareket Stockhareket, bool TersKayit = false)
    {
        var matches = await SonKulQuantitiesToBakiyeSkt(Stockhareket.SonKulQuantities);
        List<ModelToStockBakiyeSkt> Stockbakiyeler = new();
        foreach (var match in matches)
        {

            // Tip 2 marks the exit side and Tip 1 the entry side. Each amount is rounded to 4
            // places after the sign is applied.
            if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
                Stockbakiyeler.Add(new()
                {
                    StockId = Stockhareket.StockId,
                    BirimId = Stockhareket.BirimId,
                    DepoId = Stockhareket.CikisDepoId.Value,
                    Skt = match.Skt,
                    Tip = 2,
                    Bakiye = Math.Round((TersKayit ? -1 : 1) * -match.Bakiye, 4)

                });
            if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
                Stockbakiyeler.Add(new()
                {
                    StockId = Stockhareket.StockId,
                    BirimId = Stockhareket.BirimId,
                    DepoId = Stockhareket.GirisDepoId.Value,
                    Skt = match.Skt,
                    Tip = 1,
                    Bakiye = Math.Round((TersKayit ? -1 : 1) * match.Bakiye, 4)
                });
        }
        return Stockbakiyeler;
    }





    /// <summary>
    /// Like StockHareketToBakiyeSkt, but the amounts are converted to the default unit: each part
    /// is divided by donusum.Deger and stored under VarsayilanBirimId. Example: Miktar 12 with
    /// Deger 12 gives 1.
    /// </summary>
    public static async Task<List<ModelToStockBakiyeSkt>> StockHareketToBakiyeSktDonusum(this StockHareket Stockhareket, long VarsayilanBirimId = 0, StockBirimDonusum donusum = null, bool TersKayit = false)
    {

        // An empty SonKulQuantities is replaced by a single undated part that holds the whole
        // Miktar. This change is written back to the caller's movement. Miktar is formatted with
        // the current culture, and the pattern accepts either decimal mark. A negative Miktar
        // keeps its minus sign, which the pattern does not match, so that movement yields no
        // entries.
        Stockhareket.SonKulQuantities = string.IsNullOrEmpty(Stockhareket.SonKulQuantities) ? $"null({Stockhareket.Miktar})" : Stockhareket.SonKulQuantities;
        var matches = await SonKulQuantitiesToBakiyeSkt(Stockhareket.SonKulQuantities);
        List<ModelToStockBakiyeSkt> Stockbakiyeler = new();
        foreach (var match in matches)
        {
            if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
                Stockbakiyeler.Add(new()
                {
                    StockId = Stockhareket.StockId,
                    BirimId = VarsayilanBirimId,
                    DepoId = Stockhareket.CikisDepoId.Value,
                    Skt = match.Skt,
                    Tip = 2,
                    Bakiye = Math.Round((TersKayit ? -1 : 1) * -match.Bakiye / donusum.Deger, 4)

                });
            if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
                Stockbakiyeler.Add(new()
                {
                    StockId = Stockhareket.StockId,
                    BirimId = VarsayilanBirimId,
                    DepoId = Stockhareket.GirisDepoId.Value,
                    Skt = match.Skt,
                    Tip = 1,
                    Bakiye = Math.Round((TersKayit ? -1 : 1) * match.Bakiye / donusum.Deger, 4)
                });

        }
        return Stockbakiyeler;
    }

    /// <summary>
    /// Builds serial-level changes converted to the default unit, without parsing SonKulQuantities.
    /// The exit side takes CikisSonKulTar and CikisSeriNo1, while the entry side takes SonKulTar
    /// and SeriNo1, so a transfer can change the serial or expiry between depots.
    /// </summary>
    public static async Task<List<ModelToStockBakiyeSeri>> StockHareketToBakiyeSeriDonusum(this StockHareket Stockhareket, long VarsayilanBirimId = 0, StockBirimDonusum donusum = null, bool TersKayit = false)
    {

        List<ModelToStockBakiyeSeri> Stockbakiyeler = new();


        if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = VarsayilanBirimId,
                DepoId = Stockhareket.CikisDepoId.Value,
                Skt = Stockhareket.CikisSonKulTar,
                SeriNo = Stockhareket.CikisSeriNo1,
                Tip = 2,
                Bakiye = Math.Round((TersKayit ? -1 : 1) * -Stockhareket.Miktar / donusum.Deger, 4)

            });
        if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = VarsayilanBirimId,
                DepoId = Stockhareket.GirisDepoId.Value,
                Skt = Stockhareket.SonKulTar,
                SeriNo = Stockhareket.SeriNo1,
                Tip = 1,
                Bakiye = Math.Round((TersKayit ? -1 : 1) * Stockhareket.Miktar / donusum.Deger, 4)
            });


        return Stockbakiyeler;
    }







    /// <summary>
    /// Runs the single-movement Donusum logic over every row and concatenates the results in input
    /// order. Nothing is grouped or netted, so identical keys can appear more than once. The
    /// empty-text fill-in is written back to each row of the list.
    /// </summary>
    public static async Task<List<ModelToStockBakiyeSkt>> StockHareketToBakiyeSktDonusum(this List<StockHareket> Stockharekets, long VarsayilanBirimId = 0, StockBirimDonusum donusum = null, bool TersKayit = false)
    {

        List<ModelToStockBakiyeSkt> Stockbakiyeler = new();
        foreach (var Stockhareket in Stockharekets)
        {
            // As in the single version, an empty text becomes one undated part holding all of
            // Miktar.
            Stockhareket.SonKulQuantities = string.IsNullOrEmpty(Stockhareket.SonKulQuantities) ? $"null({Stockhareket.Miktar})" : Stockhareket.SonKulQuantities;
            var matches = await SonKulQuantitiesToBakiyeSkt(Stockhareket.SonKulQuantities);
            foreach (var match in matches)
            {
                if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
                    Stockbakiyeler.Add(new()
                    {
                        StockId = Stockhareket.StockId,
                        BirimId = VarsayilanBirimId,
                        DepoId = Stockhareket.CikisDepoId.Value,
                        Skt = match.Skt,
                        Tip = 2,
                        Bakiye = Math.Round((TersKayit ? -1 : 1) * -match.Bakiye / donusum.Deger, 4)

                    });
                if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
                    Stockbakiyeler.Add(new()
                    {
                        StockId = Stockhareket.StockId,
                        BirimId = VarsayilanBirimId,
                        DepoId = Stockhareket.GirisDepoId.Value,
                        Skt = match.Skt,
                        Tip = 1,
                        Bakiye = Math.Round((TersKayit ? -1 : 1) * match.Bakiye / donusum.Deger, 4)
                    });

            }
        }
        return Stockbakiyeler;
    }
    /// <summary>
    /// Turns the SonKulQuantities text into one balance entry per expiry date, rounded to 4 places.
    /// An empty or null string gives an empty list. The method has no await, so it runs
    /// synchronously.
    /// </summary>
    public static async Task<List<ModelToStockBakiyeSkt>> SonKulQuantitiesToBakiyeSkt(this string SonKulQuantities )
    {
        // Each match pairs a date in yyyy-MM-dd form, or the word null, with a quantity in
        // parentheses. For example, "2024-05-01(3.5)null(2)" gives two entries, 3.5 on that date
        // and 2 with no date.
        string pattern = @"(\d{4}-\d{2}-\d{2}|null)\(((\d+([,.]\d+)*)|null)\)";
        // A null argument is read as empty, so it yields no matches instead of throwing.
        MatchCollection matches = Regex.Matches(SonKulQuantities ?? string.Empty, pattern);
        List<ModelToStockBakiyeSkt> datas = new();
        foreach (Match match in matches)
        {
            // For a null match, the exact parse fails and the date stays null, which marks an
            // undated quantity.
            DateTime? date = null;
            DateTime dateval;
            if (DateTime.TryParseExact(match.Groups[1].Value, "yyyy-MM-dd", null, DateTimeStyles.None, out dateval))
                date = dateval;
            // "3.5" and "3,5" both read as three and a half, whatever the thread culture. A
            // quantity written as the literal null passes the regex but makes double.Parse throw.
            double quantity = double.Parse(match.Groups[2].Value.Replace(',', '.'), CultureInfo.InvariantCulture);
            // Matches are taken in order, so two parts with the same date give two separate
            // entries and are not merged.
            datas.Add(new()
            {
                Skt = date,
                Bakiye = Math.Round(quantity, 4)
            });
        }
        return datas;
    }



    /// <summary>
    /// Expiry-level split for updates. It uses the single SonKulTar and the full Miktar instead of
    /// parsing SonKulQuantities, applies no rounding, and keeps the movement's own unit.
    /// </summary>
    public static async Task<List<StockBakiyeSkt>> StockHareketToBakiyeForUpdSkt(this StockHareket Stockhareket, bool TersKayit = false)
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        List<StockBakiyeSkt> Stockbakiyeler = new();
        if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = Stockhareket.BirimId,
                DepoId = Stockhareket.CikisDepoId.Value,
                Skt = Stockhareket.SonKulTar,
                Tip = 2,
                Bakiye = (TersKayit ? -1 : 1) * -Stockhareket.Miktar
            });
        if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
            Stockbakiyeler.Add(new()
            {
                StockId = Stockhareket.StockId,
                BirimId = Stockhareket.BirimId,
                DepoId = Stockhareket.GirisDepoId.Value,
                Skt = Stockhareket.SonKulTar,
                Tip = 1,
                Bakiye = (TersKayit ? -1 : 1) * Stockhareket.Miktar
            });
        return Stockbakiyeler;
    }
    /// <summary>
    /// Nets a list of movements per stock, unit, depot and SonKulTar, with entries summed as Tip 1
    /// and exits as negated Tip 2. Locations and serials are not part of the key.
    /// </summary>
    public static async Task<List<ModelToStockBakiyeSkt>> StockHareketToBakiyeSkt(this List<StockHareket> Stockhareket, bool TersKayit = false)
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        List<ModelToStockBakiyeSkt> Stockbakiyeler = new();
        Stockbakiyeler.AddRange((from t in Stockhareket
                                 where t.GirisDepoId != null
                                 group t by new
                                 {
                                     t.StockId,
                                     t.BirimId,
                                     DepoId = t.GirisDepoId,
                                     t.SonKulTar
                                 } into g
                                 select new ModelToStockBakiyeSkt
                                 {
                                     StockId = g.Key.StockId,
                                     BirimId = g.Key.BirimId,
                                     DepoId = g.Key.DepoId.Value,
                                     Skt = g.Key.SonKulTar,
                                     Tip = 1,
                                     Bakiye = g.Sum(k => (TersKayit ? -1 : 1) * k.Miktar),
                                 }).ToList());
        Stockbakiyeler.AddRange((from t in Stockhareket
                                 where t.CikisDepoId != null
                                 group t by new
                                 {
                                     t.StockId,
                                     t.BirimId,
                                     DepoId = t.CikisDepoId,
                                     t.SonKulTar
                                 } into g
                                 select new ModelToStockBakiyeSkt
                                 {
                                     StockId = g.Key.StockId,
                                     BirimId = g.Key.BirimId,
                                     DepoId = g.Key.DepoId.Value,
                                     Skt = g.Key.SonKulTar,
                                     Tip = 2,
                                     Bakiye = g.Sum(k => (TersKayit ? -1 : 1) * -k.Miktar),
                                 }).ToList());
        // Because Tip is part of the key, an entry sum and an exit sum for the same depot and date
        // never merge here. This last pass only removes groups that total zero; for example,
        // entries of 5 and -5 on one key cancel and are dropped.
        return (from t in Stockbakiyeler
                group t by new
                {
                    t.StockId,
                    t.BirimId,
                    t.DepoId,
                    t.Skt,
                    t.Tip
                } into g
                select new ModelToStockBakiyeSkt
                {
                    StockId = g.Key.StockId,
                    BirimId = g.Key.BirimId,
                    DepoId = g.Key.DepoId,
                    Skt = g.Key.Skt,
                    Tip = g.Key.Tip,
                    Bakiye = g.Sum(k => k.Bakiye),
                }).Where(t => t.Bakiye != 0).ToList();
    }



    /// <summary>
    /// Builds cell balance changes only when HucreId is above 0; a null HucreId compares as false
    /// and gives an empty list. Both sides use the same cell, so a movement with both depots set
    /// gives -Miktar and +Miktar for one cell key.
    /// </summary>
    public static async Task<List<StockHucreBakiye>> StockHareketToHucreBakiye(this StockHareket Stockhareket, bool TersKayit = false)
    {
        await Task.Delay(TimeSpan.FromMilliseconds(1));
        List<StockHucreBakiye> Stockbakiyeler = new();
        if (Stockhareket.HucreId > 0)
        {
            if (Stockhareket.CikisDepoId != null && Stockhareket.CikisDepoId != 0)
                Stockbakiyeler.Add(new()
                {
                    HucreId = Stockhareket.HucreId.Value,
                    StockId = Stockhareket.StockId,
                    BirimId = Stockhareket.BirimId,
                    Miktar = (TersKayit ? -1 : 1) * -Stockhareket.Miktar
                });
            if (Stockhareket.GirisDepoId != null && Stockhareket.GirisDepoId != 0)
                Stockbakiyeler.Add(new()
                {
                    HucreId = Stockhareket.HucreId.Value,
                    StockId = Stockhareket.StockId,
                    BirimId = Stockhareket.BirimId,
                    Miktar = (TersKayit ? -1 : 1) * Stockhareket.Miktar
                });
        }


        return Stockbakiyeler;
    }
}
