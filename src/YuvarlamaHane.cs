using System;

namespace GalbeLor.Stock.Model;

/// <summary>
/// Holds one rounding rule (digit count and midpoint mode) for each price, discount, VAT and total
/// step. Every property is filled in the constructor, so a newly created instance never has a null
/// rule. Changing a default here changes the results of every document built with the defaults.
/// </summary>
public class YuvarlamaHane
{
    /// <summary>
    /// Brüt Fiyat yuvarlama. Standart 4 Hane
    /// </summary>
    public YuvarlaParam BFFiyatYuvarlama { get; set; }
    /// <summary>
    /// Net Fiyat yuvarlama. Standart 6 Hane
    /// </summary>
    public YuvarlaParam NetFiyatYuvarlama { get; set; }
    /// <summary>
    /// Tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam TutarYuvarlama { get; set; }

    /// <summary>
    /// Satır iskonto yuvarlama tutar. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto1Yuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto yuvarlama yüzde. Standart 8 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto1YuzdeYuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto2 yuvarlama tutar. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto2Yuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto2 yuvarlama yüzde. Standart 8 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto2YuzdeYuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto3 yuvarlama tutar. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto3Yuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto3 yuvarlama yüzde. Standart 8 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto3YuzdeYuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto4 yuvarlama tutar. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto4Yuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto4 yuvarlama yüzde. Standart 8 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto4YuzdeYuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto5 yuvarlama tutar. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto5Yuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto5 yuvarlama yüzde. Standart 8 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto5YuzdeYuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto6 yuvarlama tutar. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto6Yuvarlama { get; set; }
    /// <summary>
    /// Satır iskonto6 yuvarlama yüzde. Standart 8 Hane
    /// </summary>
    public YuvarlaParam SatirIskonto6YuzdeYuvarlama { get; set; }

    /// <summary>
    /// Miktar fiyat iskontosu yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam MFIskontoYuvarlama { get; set; }

    /// <summary>
    /// Satır İskonton toplam yuvarlama(Satır içindeki tüm iskontoların toplamı). Standart 2 Hane
    /// </summary>
    public YuvarlaParam SatirIskontoToplamYuvarlama { get; set; }
    /// <summary>
    /// Satır Tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam SatirTutarYuvarlama { get; set; }
    /// <summary>
    /// Satır Net tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam SatirNetTutarYuvarlama { get; set; }
    /// <summary>
    /// Satır Brüt tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam SatirBrutTutarYuvarlama { get; set; }
    /// <summary>
    /// Brüt tutar yuvarlama. Standart 2 hane
    /// </summary>
    public YuvarlaParam BrutTutarYuvarlama { get; set; }

    /// <summary>
    /// Genel iskonto 1 uygulama yuvarlama. Standart 8 Hane
    /// </summary>
    public YuvarlaParam GenelIskonto1Yuvarlama { get; set; }
    /// <summary>
    /// Genel iskonto 1 Tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam GenelIskonto1TutarYuvarlama { get; set; }
    /// <summary>
    /// Genel iskonto 2 uygulama yuvarlama. Standart 8 Hane
    /// </summary>
    public YuvarlaParam GenelIskonto2Yuvarlama { get; set; }
    /// <summary>
    /// Genel iskonto 2 Tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam GenelIskonto2TutarYuvarlama { get; set; }
    /// <summary>
    /// Genel iskonto 3 uygulama yuvarlama. Standart 8 Hane
    /// </summary>
    public YuvarlaParam GenelIskonto3Yuvarlama { get; set; }
    /// <summary>
    /// Genel iskonto 3 Tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam GenelIskonto3TutarYuvarlama { get; set; }

    /// <summary>
    /// Satir Kdv yuvarlama. Standart 4 Hane
    /// </summary>
    public YuvarlaParam SatirKdvYuvarlama { get; set; }
    /// <summary>
    /// Toplam Kdv yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam KdvYuvarlama { get; set; }
    /// <summary>
    /// Satır ara toplam yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam SatirAraToplamYuvarlama { get; set; }
    /// <summary>
    /// Ara Toplam yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam AraToplamYuvarlama { get; set; }
    /// <summary>
    /// İskonto Toplamları yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam IskontoToplamYuvarlama { get; set; }
    /// <summary>
    /// Kdv Toplamları yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam KdvToplamYuvarlama { get; set; }
    /// <summary>
    /// Genel toplam yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam GenelToplamYuvarlama { get; set; }
    /// <summary>
    /// Net tutar yuvarlama. Standart 2 Hane
    /// </summary>
    public YuvarlaParam NetTutarYuvarlama { get; set; }

    /// <summary>
    /// All defaults use MidpointRounding.AwayFromZero. Math.Round(2.345m, 2, AwayFromZero) gives
    /// 2.35, while the .NET default (ToEven) would give 2.34. Replacing one rule with a bare new
    /// YuvarlaParam() leaves both of its fields null.
    /// </summary>
    public YuvarlamaHane()
    {
        // Prices keep more digits than amounts. A gross price of 1.23456 is kept as 1.2346, and
        // only the line amount it feeds into is cut to 2 digits.
        BFFiyatYuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        NetFiyatYuvarlama = new YuvarlaParam { Hane = 6, Rounding = MidpointRounding.AwayFromZero };
        TutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };

        // Each of the six line discounts has two rules. The amount form uses 4 digits and the
        // percent form uses 8, and the two must be kept in step when either is changed.
        SatirIskonto1Yuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        // A percent is kept at 8 digits. For example, a percent of 33.333333333 is stored as
        // 33.33333333, which carries far more precision into the amount it produces than the
        // 4-digit discount amount keeps.
        SatirIskonto1YuzdeYuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto2Yuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto2YuzdeYuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto3Yuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto3YuzdeYuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto4Yuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto4YuzdeYuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto5Yuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto5YuzdeYuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto6Yuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        SatirIskonto6YuzdeYuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };

        // The quantity-price discount is rounded straight to 2 digits, like an amount, not to 4
        // like the other line discounts.
        MFIskontoYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };

        SatirIskontoToplamYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        SatirBrutTutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        SatirNetTutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        SatirTutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        BrutTutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };

        // The three general discounts follow the same split as the line discounts. The applied
        // value uses 8 digits and the resulting amount uses 2.
        GenelIskonto1Yuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        GenelIskonto1TutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        GenelIskonto2Yuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        GenelIskonto2TutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        GenelIskonto3Yuvarlama = new YuvarlaParam { Hane = 8, Rounding = MidpointRounding.AwayFromZero };
        GenelIskonto3TutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };

        // Line VAT keeps 4 digits while the VAT total below uses 2. Three lines of 0.3333 each add
        // up to 0.9999, which the total then rounds to 1.00.
        SatirKdvYuvarlama = new YuvarlaParam { Hane = 4, Rounding = MidpointRounding.AwayFromZero };
        // This is the 2-digit rule for total VAT, applied to the sum of the 4-digit line VAT
        // values.
        KdvYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };

        SatirAraToplamYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        AraToplamYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        IskontoToplamYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        KdvToplamYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        GenelToplamYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
        NetTutarYuvarlama = new YuvarlaParam { Hane = 2, Rounding = MidpointRounding.AwayFromZero };
    }
}

/// <summary>
/// A single rule made of a digit count and a midpoint mode. Both fields are nullable, so a caller
/// has to handle a rule where either one is not set.
/// </summary>
public class YuvarlaParam : IDisposable
{
    /// <summary>
    /// The number of decimal digits to round to. Null means no digit count was given.
    /// </summary>
    public int? Hane { get; set; }
    /// <summary>
    /// The midpoint mode passed to rounding. Null means no mode was chosen.
    /// </summary>
    public MidpointRounding? Rounding { get; set; }

    /// <summary>
    /// Leaves both fields null. Only the YuvarlamaHane constructor gives them values.
    /// </summary>
    public YuvarlaParam()
    {
        this.Hane = null;
        this.Rounding = null;
    }

    /// <summary>
    /// Disposing only clears the two fields, and the instance can still be used afterward.
    /// Disposing a rule that a YuvarlamaHane still holds leaves that entry without a digit count or
    /// mode.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Clears the fields whether or not it is called from Dispose, because the class holds no other
    /// resources.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        this.Hane = null;
        this.Rounding = null;
    }

    /// <summary>
    /// Runs only if Dispose was not called, since Dispose suppresses finalization.
    /// </summary>
    ~YuvarlaParam()
    {
        Dispose(false);
    }
}
