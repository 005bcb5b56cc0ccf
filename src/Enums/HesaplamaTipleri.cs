namespace GalbeLor.Stock.Model.Enums
{
    /// <summary>
    /// The field a user edited on a line or a document; FiyatGuncelleSatirAsync and
    /// FiyatGuncelleBelgeAsync start their recalculation from it.
    /// </summary>
    public enum HesaplamaTipleri
    {
        Isk1Tutar,
        Isk2Tutar,
        Isk3Tutar,
        Isk4Tutar,
        Isk5Tutar,
        Isk6Tutar,
        Isk1Yuzde,
        Isk2Yuzde,
        Isk3Yuzde,
        Isk4Yuzde,
        Isk5Yuzde,
        Isk6Yuzde,
        NetFiyat,
        GenelIskonto1,
        GenelIskonto2,
        GenelIskonto3,
        GenelIskonto1Tutar,
        GenelIskonto2Tutar,
        GenelIskonto3Tutar,
        TumSepetGenelIskontoYuzde,
        TumSepetGenelIskontoTutar,
        TumSepetGenelIskonto1Tutar,
        TumSepetGenelIskonto2Tutar,
        TumSepetGenelIskonto3Tutar,
        GenelTumSepetGenelIskonto1Tutar,
        GenelTumSepetGenelIskonto2Tutar,
        GenelTumSepetGenelIskonto3Tutar
    }
}
