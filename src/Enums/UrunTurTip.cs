/*
 * Three-level kind enum whose explicit numbers stay fixed even if the members are reordered.
 */
namespace GalbeLor.Stock.Model.Enums
{
    /// <summary>
    /// Its default value, 0, matches no member.
    /// </summary>
    public enum UrunTurTip
    {
        UstGrup = 1,
        Grup = 2,
        Urun = 3
    }
}
