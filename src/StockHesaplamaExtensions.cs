/*
 * Recalculates prices, line discounts, document-level general discounts, VAT and document totals
 * for transaction rows and their master, and checks campaign special-price discount rates. The
 * calculation methods write their results back into the row or master they are given. They pass
 * intermediate values through Yuvarla with a precision taken from a YuvarlamaHane, using the
 * shared VarsayilanYuvarlama when none is passed. Row work is a chain: net price, free-goods
 * discount, six cascading line discounts and subtotal, then a separate net-amount and VAT step.
 * Document work sums the rows, derives three cascading general discounts and spreads them across
 * rows, recalculates each row's net amount and VAT, and then builds per-rate VAT buckets and the
 * grand total.
 */
using Alpata.Exceptions;
using GalbeLor.Campaign.Model.Entities;
using GalbeLor.Stock.Model.Enums;
using System;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace GalbeLor.Stock.Model
{
    /// <summary>
    /// All members are extension methods, so callers write row.Hsp_... or master.Hsp_...; most
    /// async methods await their follow-up step, so one call runs the rest of the chain.
    /// </summary>
    public static class StockHesaplamaExtensions
    {
        /// <summary>
        /// Rounding profile used whenever a caller passes null. It is one mutable static instance,
        /// so changing it or its properties changes rounding for every later call that relies on
        /// the default.
        /// </summary>
        public static YuvarlamaHane VarsayilanYuvarlama = new YuvarlamaHane();

        /// <summary>
        /// Rounds to param.Hane decimals. When param or Hane is null the value comes back
        /// unchanged, even if Rounding is set. The result is computed synchronously and wrapped in
        /// an already completed task.
        /// </summary>
        public static async Task<double> Yuvarla(this double val, YuvarlaParam param = null)
        {
            // Without a Rounding mode, Math.Round uses banker's rounding, so 2.5 with Hane 0 gives
            // 2 and 3.5 gives 4. Math.Round also throws when the number of digits is outside 0 to
            // 15.
            if (param != null && param.Hane.HasValue && !param.Rounding.HasValue)
                return await Task.FromResult(Math.Round(val, param.Hane.Value));

            // An explicit MidpointRounding such as AwayFromZero turns 2.5 with Hane 0 into 3.
            if (param != null && param.Hane.HasValue && param.Rounding.HasValue)
                return await Task.FromResult(Math.Round(val, param.Hane.Value, param.Rounding.Value));

            return await Task.FromResult(val);
        }

        /// <summary>
        /// Full row recalculation from Fiyat. It rounds the list price and derives the net unit
        /// price, the line amount and the gross amount, then the free-goods discount and the whole
        /// discount cascade, which ends in AraToplam. It stops before NetTutar and VAT;
        /// Hsp_SatirBazliNetTutarHesaplaAsync adds those.
        /// </summary>
        public static async Task Hsp_SatirBazliNetFiyatHesaplaAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            transactionDetailBase.Fiyat = await transactionDetailBase.Fiyat.Yuvarla(yuvarlamaHane.BFFiyatYuvarlama);
            // When Fiyat includes VAT, the VAT part is taken out as Fiyat/(100+Kdv)*Kdv and
            // subtracted: Fiyat 118 with Kdv 18 gives 118/118*18 = 18, so NetFiyat is 100. Only
            // the extracted VAT part is rounded, not the difference.
            if (transactionDetailBase.KdvDahilMi)
                transactionDetailBase.NetFiyat = transactionDetailBase.Fiyat - (await (transactionDetailBase.Fiyat / (100 + transactionDetailBase.Kdv) * transactionDetailBase.Kdv).Yuvarla(yuvarlamaHane.NetFiyatYuvarlama));
            else
                transactionDetailBase.NetFiyat = await transactionDetailBase.Fiyat.Yuvarla(yuvarlamaHane.NetFiyatYuvarlama);

            // Tutar counts only the paid Miktar and is the base every line discount percentage
            // works from: NetFiyat 100 and Miktar 5 give 500.
            transactionDetailBase.Tutar = await (transactionDetailBase.NetFiyat * transactionDetailBase.Miktar).Yuvarla(yuvarlamaHane.SatirTutarYuvarlama);

            // BrutTutar also counts the free-goods quantity MFMiktar, whose value is taken back
            // out through MFIskToplam; with Miktar 5 and MFMiktar 1 it is 600. It is left
            // unrounded when prices include VAT.
            if (transactionDetailBase.KdvDahilMi)
                transactionDetailBase.BrutTutar = transactionDetailBase.NetFiyat * (transactionDetailBase.Miktar + transactionDetailBase.MFMiktar);
            else
                transactionDetailBase.BrutTutar = await ((transactionDetailBase.NetFiyat * (transactionDetailBase.Miktar + transactionDetailBase.MFMiktar)).Yuvarla(yuvarlamaHane.SatirBrutTutarYuvarlama));

            // Must run before the discount chain, because the subtotal step at its end subtracts
            // MFIskToplam from BrutTutar.
            await Hsp_SatirBazliMFIskontoTutarHesaplaAsync(transactionDetailBase, yuvarlamaHane);

            // Starting at level 1 recomputes all six discount amounts in order, since each level's
            // base depends on the amounts before it.
            await Hsp_SepetIskonto1TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane); // İskonto başlangıç yer
        }

        /// <summary>
        /// Values the free goods at the net unit price. MFMiktar 1 at NetFiyat 100 gives 100, which
        /// cancels the extra quantity counted in BrutTutar, so AraToplam reflects only paid units
        /// minus discounts.
        /// </summary>
        public static async Task Hsp_SatirBazliMFIskontoTutarHesaplaAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            transactionDetailBase.MFIskToplam = await (transactionDetailBase.MFMiktar * transactionDetailBase.NetFiyat).Yuvarla(yuvarlamaHane.MFIskontoYuvarlama);
        }

        /// <summary>
        /// Line discount 1 driven by its percentage and applied to the full Tutar. A negative
        /// percentage or one above 100 throws IskontoYuzdeDegeriSifirYuzArasiOlmali. After it sets
        /// Isk1 and Isk1Tutar it calls level 2, and the chain continues through level 6 to the
        /// subtotal.
        /// </summary>
        public static async Task Hsp_SepetIskonto1TutarWithYuzdeAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // A zero percent with an amount above 1 means the amount was typed, so the percent is
            // derived from it first: 50 of Tutar 500 gives 10. An amount of 1 or less with a zero
            // percent falls through and is set to zero below.
            if (transactionDetailBase.Isk1Tutar > 1 && transactionDetailBase.Isk1 == 0)
                transactionDetailBase.Isk1 = await (transactionDetailBase.Isk1Tutar / transactionDetailBase.Tutar * 100).Yuvarla(yuvarlamaHane.SatirIskonto1Yuvarlama);

            // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
            if (transactionDetailBase.Isk1 == 0)
                transactionDetailBase.Isk1Tutar = 0;
            else if (transactionDetailBase.Isk1 > 0 && transactionDetailBase.Isk1 <= 100)
                transactionDetailBase.Isk1Tutar = await (transactionDetailBase.Tutar / 100 * transactionDetailBase.Isk1).Yuvarla(yuvarlamaHane.SatirIskonto1Yuvarlama);
            else
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            // Level 2 must follow, because its base Tutar - Isk1Tutar has just changed.
            await Hsp_SepetIskonto2TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Line discount 1 driven by a typed amount. It checks and rounds Isk1Tutar, derives Isk1
        /// against Tutar, then hands over to level 2's percent-driven step. A negative amount
        /// throws, and a zero amount clears the percent.
        /// </summary>
        public static async Task Hsp_SepetIskonto1YuzdeWithTutarAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk1Tutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoSifirdanKucukOlamaz);

            if (transactionDetailBase.Isk1Tutar == 0)
                transactionDetailBase.Isk1 = 0;
            else
            {
                // The amount is rounded before the percent is derived, so the stored amount and
                // percent agree.
                transactionDetailBase.Isk1Tutar = await transactionDetailBase.Isk1Tutar.Yuvarla(yuvarlamaHane.SatirIskonto1Yuvarlama);
                // A zero Tutar would make the percent undefined, so it is rejected with
                // TutarSifirIskontoUygulanamaz instead of being divided by.
                double bolen = transactionDetailBase.Tutar;
                if (bolen == 0)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.TutarSifirIskontoUygulanamaz);

                // The percent uses its own Yuzde precision, separate from the amount precision:
                // Isk1Tutar 45 on Tutar 500 gives 9.
                transactionDetailBase.Isk1 = await (100 * transactionDetailBase.Isk1Tutar / bolen).Yuvarla(yuvarlamaHane.SatirIskonto1YuzdeYuvarlama);
            }

            // Isk1 is not turned back into an amount here, so the typed Isk1Tutar stays as entered
            // while the later levels are rebuilt from their percentages.
            await Hsp_SepetIskonto2TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Level 2 works on what is left after level 1: with Tutar 500 and Isk1Tutar 50, a 10
        /// percent Isk2 gives (500-50)/100*10 = 45. The amount-only case and the 0 to 100 range
        /// follow the same rules as level 1.
        /// </summary>
        public static async Task Hsp_SepetIskonto2TutarWithYuzdeAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // Deriving the percent from an amount uses the same reduced base: 45 of 450 gives 10.
            if (transactionDetailBase.Isk2Tutar > 1 && transactionDetailBase.Isk2 == 0)
                transactionDetailBase.Isk2 = await (transactionDetailBase.Isk2Tutar / (transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar) * 100).Yuvarla(yuvarlamaHane.SatirIskonto2Yuvarlama);

            // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
            if (transactionDetailBase.Isk2 == 0)
                transactionDetailBase.Isk2Tutar = 0;
            else if (transactionDetailBase.Isk2 > 0 && transactionDetailBase.Isk2 <= 100)
                transactionDetailBase.Isk2Tutar = await ((transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar) / 100 * transactionDetailBase.Isk2).Yuvarla(yuvarlamaHane.SatirIskonto2Yuvarlama);
            else
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);


            // Level 3 follows because its base now depends on Isk2Tutar.
            await Hsp_SepetIskonto3TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Typed-amount version of level 2. The divisor is Tutar minus Isk1Tutar, and a zero
        /// remainder, as after a 100 percent first discount, throws TutarSifirIskontoUygulanamaz.
        /// </summary>
        public static async Task Hsp_SepetIskonto2YuzdeWithTutarAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk2Tutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoSifirdanKucukOlamaz);

            if (transactionDetailBase.Isk2Tutar == 0)
                transactionDetailBase.Isk2 = 0;
            else
            {
                transactionDetailBase.Isk2Tutar = await transactionDetailBase.Isk2Tutar.Yuvarla(yuvarlamaHane.SatirIskonto2Yuvarlama);
                // Example: Tutar 500, Isk1Tutar 50 and a typed Isk2Tutar 45 give bolen 450 and
                // Isk2 10.
                double bolen = transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar;
                if (bolen == 0)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.TutarSifirIskontoUygulanamaz);

                transactionDetailBase.Isk2 = await (100 * transactionDetailBase.Isk2Tutar / bolen).Yuvarla(yuvarlamaHane.SatirIskonto2YuzdeYuvarlama);
            }

            // Hands over to level 3's percent-driven step, so the later amounts are rebuilt on the
            // new remainder.
            await Hsp_SepetIskonto3TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Level 3 applies to Tutar less the first two amounts. Continuing the example, 10 percent
        /// of 405 gives 40.5.
        /// </summary>
        public static async Task Hsp_SepetIskonto3TutarWithYuzdeAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // The base subtracts both earlier amounts, so levels 1 and 2 must already be up to
            // date when this runs.
            if (transactionDetailBase.Isk3Tutar > 1 && transactionDetailBase.Isk3 == 0)
                transactionDetailBase.Isk3 = await (transactionDetailBase.Isk3Tutar / (transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar) * 100).Yuvarla(yuvarlamaHane.SatirIskonto3Yuvarlama);

            // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
            if (transactionDetailBase.Isk3 == 0)
                transactionDetailBase.Isk3Tutar = 0;
            else if (transactionDetailBase.Isk3 > 0 && transactionDetailBase.Isk3 <= 100)
                transactionDetailBase.Isk3Tutar = await ((transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar) / 100 * transactionDetailBase.Isk3).Yuvarla(yuvarlamaHane.SatirIskonto3Yuvarlama);
            else
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);


            await Hsp_SepetIskonto4TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Typed-amount version of level 3. It divides by Tutar less Isk1Tutar and Isk2Tutar and
        /// throws when that remainder is zero.
        /// </summary>
        public static async Task Hsp_SepetIskonto3YuzdeWithTutarAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk3Tutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoSifirdanKucukOlamaz);

            if (transactionDetailBase.Isk3Tutar == 0)
                transactionDetailBase.Isk3 = 0;
            else
            {
                transactionDetailBase.Isk3Tutar = await transactionDetailBase.Isk3Tutar.Yuvarla(yuvarlamaHane.SatirIskonto3Yuvarlama);
                double bolen = transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar;
                if (bolen == 0)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.TutarSifirIskontoUygulanamaz);

                transactionDetailBase.Isk3 = await (100 * transactionDetailBase.Isk3Tutar / bolen).Yuvarla(yuvarlamaHane.SatirIskonto3YuzdeYuvarlama);
            }

            await Hsp_SepetIskonto4TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Level 4 applies to Tutar less the first three amounts, then hands over to level 5.
        /// </summary>
        public static async Task Hsp_SepetIskonto4TutarWithYuzdeAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk4Tutar > 1 && transactionDetailBase.Isk4 == 0)
                transactionDetailBase.Isk4 = await (transactionDetailBase.Isk4Tutar / (transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar) * 100).Yuvarla(yuvarlamaHane.SatirIskonto4Yuvarlama);

            // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
            if (transactionDetailBase.Isk4 == 0)
                transactionDetailBase.Isk4Tutar = 0;
            else if (transactionDetailBase.Isk4 > 0 && transactionDetailBase.Isk4 <= 100)
                transactionDetailBase.Isk4Tutar = await ((transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar) / 100 * transactionDetailBase.Isk4).Yuvarla(yuvarlamaHane.SatirIskonto4Yuvarlama);
            else
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);


            await Hsp_SepetIskonto5TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Typed-amount version of level 4. Its divisor leaves out the first three amounts.
        /// </summary>
        public static async Task Hsp_SepetIskonto4YuzdeWithTutarAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk4Tutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoSifirdanKucukOlamaz);

            if (transactionDetailBase.Isk4Tutar == 0)
                transactionDetailBase.Isk4 = 0;
            else
            {
                transactionDetailBase.Isk4Tutar = await transactionDetailBase.Isk4Tutar.Yuvarla(yuvarlamaHane.SatirIskonto4Yuvarlama);
                double bolen = transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar;
                if (bolen == 0)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.TutarSifirIskontoUygulanamaz);

                transactionDetailBase.Isk4 = await (100 * transactionDetailBase.Isk4Tutar / bolen).Yuvarla(yuvarlamaHane.SatirIskonto4YuzdeYuvarlama);
            }

            await Hsp_SepetIskonto5TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }
        /// <summary>
        /// Level 5 applies to Tutar less the first four amounts and always continues to level 6.
        /// </summary>
        public static async Task Hsp_SepetIskonto5TutarWithYuzdeAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk5Tutar > 1 && transactionDetailBase.Isk5 == 0)
                transactionDetailBase.Isk5 = await (transactionDetailBase.Isk5Tutar / (transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar - transactionDetailBase.Isk4Tutar) * 100).Yuvarla(yuvarlamaHane.SatirIskonto5Yuvarlama);

            // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
            if (transactionDetailBase.Isk5 == 0)
                transactionDetailBase.Isk5Tutar = 0;
            else if (transactionDetailBase.Isk5 > 0 && transactionDetailBase.Isk5 <= 100)
                transactionDetailBase.Isk5Tutar = await ((transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar - transactionDetailBase.Isk4Tutar) / 100 * transactionDetailBase.Isk5).Yuvarla(yuvarlamaHane.SatirIskonto5Yuvarlama);
            else
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);


            await Hsp_SepetIskonto6TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Typed-amount version of level 5. Its divisor leaves out the first four amounts.
        /// </summary>
        public static async Task Hsp_SepetIskonto5YuzdeWithTutarAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk5Tutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoSifirdanKucukOlamaz);

            if (transactionDetailBase.Isk5Tutar == 0)
                transactionDetailBase.Isk5 = 0;
            else
            {
                transactionDetailBase.Isk5Tutar = await transactionDetailBase.Isk5Tutar.Yuvarla(yuvarlamaHane.SatirIskonto5Yuvarlama);
                double bolen = transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar - transactionDetailBase.Isk4Tutar;
                if (bolen == 0)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.TutarSifirIskontoUygulanamaz);

                transactionDetailBase.Isk5 = await (100 * transactionDetailBase.Isk5Tutar / bolen).Yuvarla(yuvarlamaHane.SatirIskonto5YuzdeYuvarlama);
            }

            await Hsp_SepetIskonto6TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Last cascade level. It applies to Tutar less the first five amounts and, instead of
        /// calling another level, ends the chain by recomputing the discount total and the
        /// subtotal.
        /// </summary>
        public static async Task Hsp_SepetIskonto6TutarWithYuzdeAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk6Tutar > 1 && transactionDetailBase.Isk6 == 0)
                transactionDetailBase.Isk6 = await (transactionDetailBase.Isk6Tutar / (transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar - transactionDetailBase.Isk4Tutar - transactionDetailBase.Isk5Tutar) * 100).Yuvarla(yuvarlamaHane.SatirIskonto6Yuvarlama);

            // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
            if (transactionDetailBase.Isk6 == 0)
                transactionDetailBase.Isk6Tutar = 0;
            else if (transactionDetailBase.Isk6 > 0 && transactionDetailBase.Isk6 <= 100)
                transactionDetailBase.Isk6Tutar = await ((transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar - transactionDetailBase.Isk4Tutar - transactionDetailBase.Isk5Tutar) / 100 * transactionDetailBase.Isk6).Yuvarla(yuvarlamaHane.SatirIskonto6Yuvarlama);
            else
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            // Summing must come after all six amounts are final, which is why it sits at the end
            // of the chain and not inside each level.
            await Hsp_SatirBazliIskontoTutarHesaplaAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Typed-amount version of level 6. Its divisor leaves out the first five amounts, and it
        /// ends in the subtotal step.
        /// </summary>
        public static async Task Hsp_SepetIskonto6YuzdeWithTutarAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (transactionDetailBase.Isk6Tutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoSifirdanKucukOlamaz);

            if (transactionDetailBase.Isk6Tutar == 0)
                transactionDetailBase.Isk6 = 0;
            else
            {
                transactionDetailBase.Isk6Tutar = await transactionDetailBase.Isk6Tutar.Yuvarla(yuvarlamaHane.SatirIskonto6Yuvarlama);
                double bolen = transactionDetailBase.Tutar - transactionDetailBase.Isk1Tutar - transactionDetailBase.Isk2Tutar - transactionDetailBase.Isk3Tutar - transactionDetailBase.Isk4Tutar - transactionDetailBase.Isk5Tutar;
                if (bolen == 0)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.TutarSifirIskontoUygulanamaz);

                transactionDetailBase.Isk6 = await (100 * transactionDetailBase.Isk6Tutar / bolen).Yuvarla(yuvarlamaHane.SatirIskonto6YuzdeYuvarlama);
            }

            await Hsp_SatirBazliIskontoTutarHesaplaAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Turns the six line discount amounts into IskontoToplam and AraToplam and writes only
        /// those two fields. Hsp_SatirBazliNetTutarHesaplaAsync calls it again, so running it twice
        /// on the same amounts gives the same result.
        /// </summary>
        public static async Task Hsp_SatirBazliIskontoTutarHesaplaAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // girilen iskonto tutarları son olarak alınır
            transactionDetailBase.IskontoToplam = await (transactionDetailBase.Isk1Tutar + transactionDetailBase.Isk2Tutar + transactionDetailBase.Isk3Tutar + transactionDetailBase.Isk4Tutar + transactionDetailBase.Isk5Tutar + transactionDetailBase.Isk6Tutar).Yuvarla(yuvarlamaHane.SatirIskontoToplamYuvarlama);

            // AraToplam = BrutTutar - IskontoToplam - MFIskToplam. With BrutTutar 600, discounts
            // 50+45+40.5 = 135.5 and MFIskToplam 100 it is 364.5. It is left unrounded for
            // VAT-inclusive rows, matching the unrounded BrutTutar there.
            if (transactionDetailBase.KdvDahilMi)
                transactionDetailBase.AraToplam = transactionDetailBase.BrutTutar - transactionDetailBase.IskontoToplam - transactionDetailBase.MFIskToplam;
            else
                transactionDetailBase.AraToplam = await (transactionDetailBase.BrutTutar - transactionDetailBase.IskontoToplam - transactionDetailBase.MFIskToplam).Yuvarla(yuvarlamaHane.SatirAraToplamYuvarlama);
        }

        /// <summary>
        /// Spreads a typed general discount 1 amount over the document. It refreshes the header
        /// sums, rounds the amount, derives GenelIsk1 against the document AraToplam, gives each
        /// row a share in proportion to its AraToplam, then runs the full general-discount pass. An
        /// amount of zero or less sets the percent to 0.
        /// </summary>
        public static async Task Hsp_GenelIskonto1TutarAtamaHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;


            // The header AraToplam must be current before it is used as the divisor below.
            await Hsp_BelgeAraToplamHazirlikAsync(transactionMasterBase, yuvarlamaHane);
            transactionMasterBase.GenelIsk1Tutar = await transactionMasterBase.GenelIsk1Tutar.Yuvarla(yuvarlamaHane.GenelIskonto1TutarYuvarlama);

            if (transactionMasterBase.GenelIsk1Tutar > 0)
            {
                // Example: 100 off AraToplam 1000 gives 10 percent; with AraToplam 300 it gives
                // 33.333..., which the rounding below trims.
                transactionMasterBase.GenelIsk1 = 100 * transactionMasterBase.GenelIsk1Tutar / transactionMasterBase.AraToplam;
                transactionMasterBase.GenelIsk1 = await transactionMasterBase.GenelIsk1.Yuvarla(yuvarlamaHane.GenelIskonto1Yuvarlama);
            }
            else
                transactionMasterBase.GenelIsk1 = 0;

            foreach (var item in transactionMasterBase.transactionDetailBases)
            {
                item.GenelIsk1 = transactionMasterBase.GenelIsk1;
                // A row's share follows its subtotal: a row with AraToplam 300 in a 1000 document
                // takes 30 of 100. Row shares are not rounded.
                item.GenelIsk1Tutar = item.AraToplam / transactionMasterBase.AraToplam * transactionMasterBase.GenelIsk1Tutar;
            }

            // The follow-up pass rebuilds GenelIsk1Tutar from the now nonzero percent, so the
            // rounded percent wins: with two-decimal rounding, 33.33 percent of 300 gives 99.99
            // instead of the typed 100. That pass also assigns the row shares again under its own
            // rules.
            await Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

        /// <summary>
        /// General discount 2 version of the amount-driven method. Its base is AraToplam less the
        /// current GenelIsk1Tutar, so general discount 1 must already hold its final amount.
        /// </summary>
        public static async Task Hsp_GenelIskonto2TutarAtamaHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;


            await Hsp_BelgeAraToplamHazirlikAsync(transactionMasterBase, yuvarlamaHane);
            transactionMasterBase.GenelIsk2Tutar = await transactionMasterBase.GenelIsk2Tutar.Yuvarla(yuvarlamaHane.GenelIskonto2TutarYuvarlama);

            if (transactionMasterBase.GenelIsk2Tutar > 0)
            {
                // Example: AraToplam 1000, GenelIsk1Tutar 100 and a typed 90 give 90/900 = 10
                // percent.
                transactionMasterBase.GenelIsk2 = 100 * transactionMasterBase.GenelIsk2Tutar / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar);
                transactionMasterBase.GenelIsk2 = await transactionMasterBase.GenelIsk2.Yuvarla(yuvarlamaHane.GenelIskonto2Yuvarlama);
            }
            else
                transactionMasterBase.GenelIsk2 = 0;

            foreach (var item in transactionMasterBase.transactionDetailBases)
            {
                item.GenelIsk2 = transactionMasterBase.GenelIsk2;
                // A row's discount 2 share is its own remainder after its discount 1 share,
                // divided by the document remainder, times the document amount.
                item.GenelIsk2Tutar = (item.AraToplam - item.GenelIsk1Tutar) / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar) * transactionMasterBase.GenelIsk2Tutar;
            }

            // As with level 1, the following pass rebuilds the amount from the rounded percent.
            await Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

        /// <summary>
        /// General discount 3 version. Its base is AraToplam less the first two general amounts.
        /// </summary>
        public static async Task Hsp_GenelIskonto3TutarAtamaHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            await Hsp_BelgeAraToplamHazirlikAsync(transactionMasterBase, yuvarlamaHane);
            transactionMasterBase.GenelIsk3Tutar = await transactionMasterBase.GenelIsk3Tutar.Yuvarla(yuvarlamaHane.GenelIskonto3TutarYuvarlama);

            if (transactionMasterBase.GenelIsk3Tutar > 0)
            {
                transactionMasterBase.GenelIsk3 = 100 * transactionMasterBase.GenelIsk3Tutar / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar - transactionMasterBase.GenelIsk2Tutar);
                transactionMasterBase.GenelIsk3 = await transactionMasterBase.GenelIsk3.Yuvarla(yuvarlamaHane.GenelIskonto3Yuvarlama);
            }
            else
                transactionMasterBase.GenelIsk3 = 0;

            foreach (var item in transactionMasterBase.transactionDetailBases)
            {
                item.GenelIsk3 = transactionMasterBase.GenelIsk3;
                // Example: a row whose remainder is 243 in a document remainder of 810 takes
                // 243/810 = 0.3 of GenelIsk3Tutar.
                item.GenelIsk3Tutar = (item.AraToplam - item.GenelIsk1Tutar - item.GenelIsk2Tutar) / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar - transactionMasterBase.GenelIsk2Tutar) * transactionMasterBase.GenelIsk3Tutar;
            }

            await Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

        /// <summary>
        /// Main document pass. It refreshes the header sums, settles the three general discounts,
        /// decides each row's share, recomputes every row's net amount and VAT, then builds the
        /// document totals. The amount-driven general methods and Hsp_BelgeTumHesaplamalariYapAsync
        /// all finish here.
        /// </summary>
        public static async Task Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // Sums are read from the rows as they stand, so each row's AraToplam must already be
            // computed.
            await Hsp_BelgeAraToplamHazirlikAsync(transactionMasterBase, yuvarlamaHane);

            //Vade Ajandas, Isemriplanı ve Dekont'da genel iskontolar KULLANILMAZ!!
            if (transactionMasterBase.KategoriId != 1)
            {
                transactionMasterBase.GenelIsk1 = 0;
                transactionMasterBase.GenelIsk1Tutar = 0;
                transactionMasterBase.GenelIsk2 = 0;
                transactionMasterBase.GenelIsk2Tutar = 0;
                transactionMasterBase.GenelIsk3 = 0;
                transactionMasterBase.GenelIsk3Tutar = 0;
            }

            // genel iskonotlar
            // şayet kategori Teklif Siparış Irsaliye Fatura ise genel iskonto hesalarına müdehale et
            if (transactionMasterBase.KategoriId == 1)
            { // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
                // For each level, a zero percent with a positive amount means the amount was
                // typed, so the percent is derived. In every other case the amount is rebuilt from
                // the percent, so a zero percent gives a zero amount and a nonzero percent
                // overrides any typed amount.
                if (transactionMasterBase.GenelIsk1 == 0 && transactionMasterBase.GenelIsk1Tutar > 0)
                {
                    transactionMasterBase.GenelIsk1 = 100 * transactionMasterBase.GenelIsk1Tutar / transactionMasterBase.AraToplam;
                    transactionMasterBase.GenelIsk1 = await transactionMasterBase.GenelIsk1.Yuvarla(yuvarlamaHane.GenelIskonto1Yuvarlama);
                }
                else
                    transactionMasterBase.GenelIsk1Tutar = await (transactionMasterBase.AraToplam / 100 * transactionMasterBase.GenelIsk1).Yuvarla(yuvarlamaHane.GenelIskonto1TutarYuvarlama);

                // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
                if (transactionMasterBase.GenelIsk2 == 0 && transactionMasterBase.GenelIsk2Tutar > 0)
                {
                    // The level 2 base uses the level 1 amount set just above, so the three levels
                    // must be handled in this order.
                    transactionMasterBase.GenelIsk2 = 100 * transactionMasterBase.GenelIsk2Tutar / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar);
                    transactionMasterBase.GenelIsk2 = await transactionMasterBase.GenelIsk2.Yuvarla(yuvarlamaHane.GenelIskonto2Yuvarlama);
                }
                else
                    transactionMasterBase.GenelIsk2Tutar = await ((transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar) / 100 * transactionMasterBase.GenelIsk2).Yuvarla(yuvarlamaHane.GenelIskonto2TutarYuvarlama);

                // else iskonto yüzdeden üretiliyorsa muhakkak tutarı yeniden hesapla
                if (transactionMasterBase.GenelIsk3 == 0 && transactionMasterBase.GenelIsk3Tutar > 0)
                {
                    // Example: AraToplam 1000 with amounts 100 and 90 leaves 810 as the level 3
                    // base.
                    transactionMasterBase.GenelIsk3 = 100 * transactionMasterBase.GenelIsk3Tutar / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar - transactionMasterBase.GenelIsk2Tutar);
                    transactionMasterBase.GenelIsk3 = await transactionMasterBase.GenelIsk3.Yuvarla(yuvarlamaHane.GenelIskonto3Yuvarlama);
                }
                else
                    transactionMasterBase.GenelIsk3Tutar = await ((transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar - transactionMasterBase.GenelIsk2Tutar) / 100 * transactionMasterBase.GenelIsk3).Yuvarla(yuvarlamaHane.GenelIskonto3TutarYuvarlama);
            }


            // Each row is visited: its VAT-inclusive flag is replaced by the header's, and its
            // general discount share is set before its net amount and VAT are recomputed.
            foreach (var item in transactionMasterBase.transactionDetailBases)
            {
                // A null header flag counts as VAT-exclusive.
                item.KdvDahilMi = transactionMasterBase.KdvDahilMi.GetValueOrDefault();
                // Rows whose AraToplam is zero or below skip the assignment and keep whatever
                // general discount fields they already hold.
                if (item.AraToplam > 0)
                {
                    // genel iskonto 1 tutarı hesapla KDV Hariç ise hesaplat Kdv DAHIL İSE HESAPLATMA
                    if (!item.KdvDahilMi)
                    {
                        // Sipariş Teklif İrsaliye Fatura ise hesapla
                        if (transactionMasterBase.KategoriId == 1)
                        {
                            // KDV Dahil İse Sıfırla KDV Hariç İse Hesapla ve Ancak Ondan Sonra GenelIskonto Tutar Hesaplaması Yap her bir iskonto için de aynısı geçerli olduğmdna burası sadece böyle
                            item.GenelIsk1 = transactionMasterBase.GenelIsk1;
                            // Same proportional split as the amount-driven methods. A row of 300
                            // in 1000 with GenelIsk1Tutar 100 gets 30, then discount 2 is split on
                            // the remainders, 270 of 900.
                            item.GenelIsk1Tutar = item.AraToplam / transactionMasterBase.AraToplam * transactionMasterBase.GenelIsk1Tutar;

                            item.GenelIsk2 = transactionMasterBase.GenelIsk2;
                            item.GenelIsk2Tutar = (item.AraToplam - item.GenelIsk1Tutar) / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar) * transactionMasterBase.GenelIsk2Tutar;

                            item.GenelIsk3 = transactionMasterBase.GenelIsk3;
                            item.GenelIsk3Tutar = (item.AraToplam - item.GenelIsk1Tutar - item.GenelIsk2Tutar) / (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar - transactionMasterBase.GenelIsk2Tutar) * transactionMasterBase.GenelIsk3Tutar;
                        }
                        else
                        {
                            // KDV Dahil İse Sıfırla KDV Hariç İse Hesapla
                            item.GenelIsk1 = 0;
                            // Categories other than 1 give no row share even to VAT-exclusive
                            // rows, matching the header values cleared above.
                            item.GenelIsk1Tutar = 0;

                            item.GenelIsk2 = 0;
                            item.GenelIsk2Tutar = 0;

                            item.GenelIsk3 = 0;
                            item.GenelIsk3Tutar = 0;
                        }
                    }
                    else
                    {
                        // KDV Dahil İse Sıfırla KDV Hariç İse Hesapla
                        item.GenelIsk1 = 0;
                        item.GenelIsk1Tutar = 0;

                        item.GenelIsk2 = 0;
                        item.GenelIsk2Tutar = 0;

                        item.GenelIsk3 = 0;
                        item.GenelIsk3Tutar = 0;
                    }
                }

                // Recomputes the row's discount total, subtotal, NetTutar and VAT with the shares
                // just set. A negative NetTutar throws and stops the loop, leaving earlier rows
                // already updated.
                await Hsp_SatirBazliNetTutarHesaplaAsync(item, yuvarlamaHane);
            }

            // Totals run only after every row's KdvTutar and NetTutar are current, because the VAT
            // buckets sum them.
            await Hsp_BelgeToplamlariHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

        /// <summary>
        /// Amount-driven entry for all general discounts at once. It runs the same pass as the
        /// percent-driven entry, which for category 1 already derives a percent from any amount
        /// whose percent is zero.
        /// </summary>
        public static async Task Hsp_GenelIskontoTutarAtamaHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            await Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

        /// <summary>
        /// Finishes a row. It refreshes IskontoToplam and AraToplam, subtracts the three general
        /// discount shares to get NetTutar, then computes VAT and the row total.
        /// </summary>
        public static async Task Hsp_SatirBazliNetTutarHesaplaAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            await Hsp_SatirBazliIskontoTutarHesaplaAsync(transactionDetailBase, yuvarlamaHane);

            // Example: AraToplam 300 minus shares 30, 27 and 0 gives NetTutar 243.
            transactionDetailBase.NetTutar = await (transactionDetailBase.AraToplam - transactionDetailBase.GenelIsk1Tutar - transactionDetailBase.GenelIsk2Tutar - transactionDetailBase.GenelIsk3Tutar).Yuvarla(yuvarlamaHane.SatirNetTutarYuvarlama);
            // When the general shares exceed the subtotal, NetTutar0SıfırdanKucukOlamaz is thrown
            // after the field has already been written.
            if (transactionDetailBase.NetTutar < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.NetTutar0SıfırdanKucukOlamaz);

            await Hsp_SatirBazliKdvTutarHesaplaAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// VAT is always added on top of NetTutar, so this step relies on NetTutar being net of
        /// VAT.
        /// </summary>
        public static async Task Hsp_SatirBazliKdvTutarHesaplaAsync(this TransactionDetailBase transactionDetailBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // Example: NetTutar 243 at Kdv 18 gives 243/100*18 = 43.74, and GenelToplam is 286.74.
            transactionDetailBase.KdvTutar = await (transactionDetailBase.NetTutar / 100d * transactionDetailBase.Kdv).Yuvarla(yuvarlamaHane.SatirKdvYuvarlama);
            transactionDetailBase.GenelToplam = await (transactionDetailBase.NetTutar + transactionDetailBase.KdvTutar).Yuvarla(yuvarlamaHane.TutarYuvarlama);
        }

        /// <summary>
        /// Rebuilds the header's gross, line-discount, free-goods and subtotal sums from the rows.
        /// It reads row values as they are and does not recompute the rows; an empty row list gives
        /// zero for all four.
        /// </summary>
        public static async Task Hsp_BelgeAraToplamHazirlikAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            // satırlardan gelen Brüt tutar toplamı
            transactionMasterBase.BrutTutar = await transactionMasterBase.transactionDetailBases.Sum(p => p.BrutTutar).Yuvarla(yuvarlamaHane.BrutTutarYuvarlama);

            // satırlardan gelen Isk Toplam toplamı
            transactionMasterBase.SatirIskontoToplam = await transactionMasterBase.transactionDetailBases.Sum(p => p.IskontoToplam).Yuvarla(yuvarlamaHane.IskontoToplamYuvarlama);
            // Free-goods totals use the same precision as the line-discount total.
            transactionMasterBase.MalFazlasiIskontoToplam = await transactionMasterBase.transactionDetailBases.Sum(p => p.MFIskToplam).Yuvarla(yuvarlamaHane.IskontoToplamYuvarlama);

            // AraToplam is the divisor for every general discount split, so it is refreshed before
            // each of them.
            transactionMasterBase.AraToplam = await transactionMasterBase.transactionDetailBases.Sum(p => p.AraToplam).Yuvarla(yuvarlamaHane.AraToplamYuvarlama);
        }

        /// <summary>
        /// Builds the header's net amount, per-rate VAT amounts and bases, withholding and grand
        /// total from the header general discounts and the rows' NetTutar and KdvTutar.
        /// </summary>
        public static async Task Hsp_BelgeToplamlariHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            Console.WriteLine("kategoriId", JsonSerializer.Serialize(transactionMasterBase));

            //Vade Ajandas, Isemriplanı ve Dekont'da genel iskontolar KULLANILMAZ!!
            if (transactionMasterBase.KategoriId != 1)
            {
                transactionMasterBase.GenelIsk1 = 0;
                transactionMasterBase.GenelIsk1Tutar = 0;
                transactionMasterBase.GenelIsk2 = 0;
                transactionMasterBase.GenelIsk2Tutar = 0;
                transactionMasterBase.GenelIsk3 = 0;
                transactionMasterBase.GenelIsk3Tutar = 0;
            }

            // The header NetTutar subtracts the header general discount amounts, not the sum of
            // the row shares.
            transactionMasterBase.NetTutar = await (transactionMasterBase.AraToplam - transactionMasterBase.GenelIsk1Tutar - transactionMasterBase.GenelIsk2Tutar - transactionMasterBase.GenelIsk3Tutar).Yuvarla(yuvarlamaHane.NetTutarYuvarlama);

            // VAT is grouped only for rates 1, 8, 10, 18 and 20. Rows with any other rate, such as
            // 0, count toward NetTutar but toward none of these buckets.
            transactionMasterBase.Kdv1Tutar = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 1).Sum(p => p.KdvTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv8Tutar = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 8).Sum(p => p.KdvTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv18Tutar = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 18).Sum(p => p.KdvTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv10Tutar = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 10).Sum(p => p.KdvTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv20Tutar = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 20).Sum(p => p.KdvTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);


            // The base for each rate is the sum of row NetTutar values at that rate, rounded with
            // the VAT total precision.
            transactionMasterBase.Kdv1Matrah = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 1).Sum(p => p.NetTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv8Matrah = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 8).Sum(p => p.NetTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv18Matrah = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 18).Sum(p => p.NetTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv10Matrah = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 10).Sum(p => p.NetTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            transactionMasterBase.Kdv20Matrah = await transactionMasterBase.transactionDetailBases.Where(t => t.Kdv == 20).Sum(p => p.NetTutar).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);

            // VergiTutar is the five buckets plus any extra VAT amount, with null counted as 0.
            transactionMasterBase.VergiTutar = await (transactionMasterBase.Kdv1Tutar + transactionMasterBase.Kdv8Tutar + transactionMasterBase.Kdv18Tutar + transactionMasterBase.Kdv10Tutar + transactionMasterBase.Kdv20Tutar + transactionMasterBase.IlaveKdvTutar.GetValueOrDefault()).Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            // Withholding applies only when the flag is true and the rate is positive. Otherwise
            // Tevkifat is cleared.
            if (transactionMasterBase.TevkifatliMi == true && transactionMasterBase.TevkifatOrani > 0)
            {
                // The rate is used as a multiplier, not divided by 100: VergiTutar 180 with
                // TevkifatOrani 0.5 gives 90.
                transactionMasterBase.Tevkifat = transactionMasterBase.VergiTutar * transactionMasterBase.TevkifatOrani;
                transactionMasterBase.Tevkifat = await transactionMasterBase.Tevkifat.Value.Yuvarla(yuvarlamaHane.KdvToplamYuvarlama);
            }
            else
                transactionMasterBase.Tevkifat = 0;

            // Example: NetTutar 1000, VergiTutar 180, Tevkifat 90 and no extra charges give 1090.
            // Null extra charge fields count as 0.
            transactionMasterBase.GenelToplam = await (transactionMasterBase.NetTutar + transactionMasterBase.VergiTutar - transactionMasterBase.Tevkifat.GetValueOrDefault() + transactionMasterBase.FatAltMlyt.GetValueOrDefault() + transactionMasterBase.FatAltMlyt2.GetValueOrDefault() + transactionMasterBase.FatAltMlyt3.GetValueOrDefault()).Yuvarla(yuvarlamaHane.GenelToplamYuvarlama);

            // NetToplam is net unit price times paid quantity summed over the rows, before any
            // discount and without rounding.
            transactionMasterBase.NetToplam = transactionMasterBase.transactionDetailBases.Sum(p => p.NetFiyat * p.Miktar);

            // The check comes after all totals are written, so a failing document keeps its
            // computed fields.
            if (transactionMasterBase.GenelToplam < 0)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.GenelToplam0SıfırdanKucukOlamaz);
        }

        /// <summary>
        /// Full document recalculation. Each row is rebuilt from its price using the header's
        /// VAT-inclusive flag, then the general discount pass runs once over all rows.
        /// </summary>
        public static async Task Hsp_BelgeTumHesaplamalariYapAsync(this TransactionMasterBase transactionMasterBase, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            foreach (var item in transactionMasterBase.transactionDetailBases)
            {
                // The flag is copied before the row calculation because the net price formula
                // branches on it.
                item.KdvDahilMi = transactionMasterBase.KdvDahilMi.GetValueOrDefault();
                await Hsp_SatirBazliNetFiyatHesaplaAsync(item, yuvarlamaHane);
            }

            // The rows now hold AraToplam, which the header sums need.
            await Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

        /// <summary>
        /// Recalculates one row after a field change. The changed field decides where the chain
        /// starts, and the row always ends with NetTutar and VAT. The header is not touched, so its
        /// totals need a separate document pass.
        /// </summary>
        public static async Task FiyatGuncelleSatirAsync(this TransactionDetailBase transactionDetailBase, HesaplamaTipleri hesaplamaTipleri, YuvarlamaHane yuvarlamaHane = null)
        {
            if (yuvarlamaHane == null)
                yuvarlamaHane = VarsayilanYuvarlama;

            if (hesaplamaTipleri == HesaplamaTipleri.Isk1Tutar)
            {
                // A typed amount derives its own percent, then the later levels are rebuilt from
                // their percentages.
                await Hsp_SepetIskonto1YuzdeWithTutarAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk2Tutar)
            {
                await Hsp_SepetIskonto2YuzdeWithTutarAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk3Tutar)
            {
                await Hsp_SepetIskonto3YuzdeWithTutarAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk4Tutar)
            {
                await Hsp_SepetIskonto4YuzdeWithTutarAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk5Tutar)
            {
                await Hsp_SepetIskonto5YuzdeWithTutarAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk6Tutar)
            {
                await Hsp_SepetIskonto6YuzdeWithTutarAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk1Yuzde)
            {
                // A typed percent rebuilds its own amount and every later level.
                await Hsp_SepetIskonto1TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk2Yuzde)
            {
                await Hsp_SepetIskonto2TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk3Yuzde)
            {
                await Hsp_SepetIskonto3TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk4Yuzde)
            {
                await Hsp_SepetIskonto4TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk5Yuzde)
            {
                await Hsp_SepetIskonto5TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.Isk6Yuzde)
            {
                await Hsp_SepetIskonto6TutarWithYuzdeAsync(transactionDetailBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.NetFiyat)
            {
                await Hsp_SatirBazliNetFiyatHesaplaAsync(transactionDetailBase, yuvarlamaHane);
            }
            else
            {
                // Any other calculation type reruns the full row chain from Fiyat, the same as
                // NetFiyat.
                await Hsp_SatirBazliNetFiyatHesaplaAsync(transactionDetailBase, yuvarlamaHane);
            }

            // Runs after every branch. It recomputes IskontoToplam and AraToplam once more, which
            // gives the same values the chain just produced.
            await Hsp_SatirBazliNetTutarHesaplaAsync(transactionDetailBase, yuvarlamaHane);
        }

        /// <summary>
        /// Recalculates a document after a header change, then always runs the full recalculation,
        /// which rebuilds the rows and runs the general discount pass again.
        /// </summary>
        public static async Task FiyatGuncelleBelgeAsync(this TransactionMasterBase transactionMasterBase, HesaplamaTipleri hesaplamaTipleri, YuvarlamaHane yuvarlamaHane = null)
        {
            // Percent changes need nothing beyond this pass, and the full recalculation below runs
            // it again.
            if (hesaplamaTipleri == HesaplamaTipleri.GenelIskonto1 || hesaplamaTipleri == HesaplamaTipleri.GenelIskonto2 || hesaplamaTipleri == HesaplamaTipleri.GenelIskonto3 || hesaplamaTipleri == HesaplamaTipleri.TumSepetGenelIskontoYuzde)
            {
                await Hsp_GenelIskontoYuzdeAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.TumSepetGenelIskontoTutar)
            {
                await Hsp_GenelIskontoTutarAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.TumSepetGenelIskonto1Tutar || hesaplamaTipleri == HesaplamaTipleri.GenelTumSepetGenelIskonto1Tutar || hesaplamaTipleri == HesaplamaTipleri.GenelIskonto1Tutar)
            {
                // An amount for one general level derives its percent before the full
                // recalculation. Because that later pass rebuilds amounts from percents, the
                // derived percent is what remains.
                await Hsp_GenelIskonto1TutarAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.TumSepetGenelIskonto2Tutar || hesaplamaTipleri == HesaplamaTipleri.GenelTumSepetGenelIskonto2Tutar || hesaplamaTipleri == HesaplamaTipleri.GenelIskonto2Tutar)
            {
                await Hsp_GenelIskonto2TutarAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
            }
            else if (hesaplamaTipleri == HesaplamaTipleri.TumSepetGenelIskonto3Tutar || hesaplamaTipleri == HesaplamaTipleri.GenelTumSepetGenelIskonto3Tutar || hesaplamaTipleri == HesaplamaTipleri.GenelIskonto3Tutar)
            {
                await Hsp_GenelIskonto3TutarAtamaHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
            }

            // Types that match no branch, such as row-level types, lead only to this full
            // recalculation.
            await Hsp_BelgeTumHesaplamalariYapAsync(transactionMasterBase, yuvarlamaHane);
        }

    

        /// <summary>
        /// Applies up to six percentage discounts to BrFiyat one after another, each on the price
        /// left by the previous one: 100 with 10 and 10 gives 90, then 81. Null rates are skipped.
        /// A rate above 100 throws, leaving BrFiyat with the earlier rates already applied.
        /// </summary>
        public static void Hsp_KampanyaVeri(this KampanyaOzelFiyat kampanyaOzelFiyat)
        {
            if (kampanyaOzelFiyat.Isk1 != null)
            {
                if (kampanyaOzelFiyat.Isk1 > 0 && kampanyaOzelFiyat.Isk1 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                // Each step takes its rate from the current price, so the total reduction is not
                // the sum of the rates.
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk1.Value;
            }

            if (kampanyaOzelFiyat.Isk2 != null)
            {
                if (kampanyaOzelFiyat.Isk2 > 0 && kampanyaOzelFiyat.Isk2 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk2.Value;
            }

            if (kampanyaOzelFiyat.Isk3 != null)
            {
                if (kampanyaOzelFiyat.Isk3 > 0 && kampanyaOzelFiyat.Isk3 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk3.Value;
            }

            if (kampanyaOzelFiyat.Isk4 != null)
            {
                if (kampanyaOzelFiyat.Isk4 > 0 && kampanyaOzelFiyat.Isk4 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk4.Value;
            }

            if (kampanyaOzelFiyat.Isk5 != null)
            {
                if (kampanyaOzelFiyat.Isk5 > 0 && kampanyaOzelFiyat.Isk5 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk5.Value;
            }

            if (kampanyaOzelFiyat.Isk6 != null)
            {
                if (kampanyaOzelFiyat.Isk6 > 0 && kampanyaOzelFiyat.Isk6 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk6.Value;
            }

            // The final price is rounded to four decimals with midpoints away from zero, without
            // using YuvarlamaHane.
            kampanyaOzelFiyat.BrFiyat = Math.Round(kampanyaOzelFiyat.BrFiyat, 4, MidpointRounding.AwayFromZero);
        }
        /// <summary>
        /// Only checks the rates: it throws for any rate above 100 and changes nothing. Null rates
        /// pass.
        /// </summary>
        public static void Hsp_KampanyaVeriKontrol(this KampanyaOzelFiyat kampanyaOzelFiyat)
        {
            if (kampanyaOzelFiyat.Isk1 != null && kampanyaOzelFiyat.Isk1 > 0 && kampanyaOzelFiyat.Isk1 > 100)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            if (kampanyaOzelFiyat.Isk2 != null && kampanyaOzelFiyat.Isk2 > 0 && kampanyaOzelFiyat.Isk2 > 100)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            if (kampanyaOzelFiyat.Isk3 != null && kampanyaOzelFiyat.Isk3 > 0 && kampanyaOzelFiyat.Isk3 > 100)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            if (kampanyaOzelFiyat.Isk4 != null && kampanyaOzelFiyat.Isk4 > 0 && kampanyaOzelFiyat.Isk4 > 100)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            if (kampanyaOzelFiyat.Isk5 != null && kampanyaOzelFiyat.Isk5 > 0 && kampanyaOzelFiyat.Isk5 > 100)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);

            if (kampanyaOzelFiyat.Isk6 != null && kampanyaOzelFiyat.Isk6 > 0 && kampanyaOzelFiyat.Isk6 > 100)
                throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
        }

        /// <summary>
        /// Applies the same successive discounts and four-decimal rounding to BrFiyat as
        /// Hsp_KampanyaVeri.
        /// </summary>
        public static void Hsp_KampanyaVeriGetir(this KampanyaOzelFiyat kampanyaOzelFiyat)
        {
            if (kampanyaOzelFiyat.Isk1 != null)
            {
                if (kampanyaOzelFiyat.Isk1 > 0 && kampanyaOzelFiyat.Isk1 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk1.Value;
            }

            if (kampanyaOzelFiyat.Isk2 != null)
            {
                if (kampanyaOzelFiyat.Isk2 > 0 && kampanyaOzelFiyat.Isk2 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk2.Value;
            }

            if (kampanyaOzelFiyat.Isk3 != null)
            {
                if (kampanyaOzelFiyat.Isk3 > 0 && kampanyaOzelFiyat.Isk3 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk3.Value;
            }

            if (kampanyaOzelFiyat.Isk4 != null)
            {
                if (kampanyaOzelFiyat.Isk4 > 0 && kampanyaOzelFiyat.Isk4 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk4.Value;
            }

            if (kampanyaOzelFiyat.Isk5 != null)
            {
                if (kampanyaOzelFiyat.Isk5 > 0 && kampanyaOzelFiyat.Isk5 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk5.Value;
            }

            if (kampanyaOzelFiyat.Isk6 != null)
            {
                if (kampanyaOzelFiyat.Isk6 > 0 && kampanyaOzelFiyat.Isk6 > 100)
                    throw new AlpataException<StockErrorCodesModel>(StockErrorCodesModel.IskontoYuzdeDegeriSifirYuzArasiOlmali);
                kampanyaOzelFiyat.BrFiyat = kampanyaOzelFiyat.BrFiyat - (kampanyaOzelFiyat.BrFiyat / 100) * kampanyaOzelFiyat.Isk6.Value;
            }

            // Midpoints are rounded away from zero here too, without using YuvarlamaHane.
            kampanyaOzelFiyat.BrFiyat = Math.Round(kampanyaOzelFiyat.BrFiyat, 4, MidpointRounding.AwayFromZero);
        }

    }
}
