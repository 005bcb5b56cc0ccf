/*
 * Checks the awaited Yuvarla extension: a value stays unchanged unless Hane is set, and midpoints
 * then round to even by default.
 */
namespace GalbeLor.Stock.Model.Tests;

public class RoundingTests
{
    [Fact]
    public async Task Yuvarla_rounds_only_by_a_rule_with_digits_to_even_unless_told_otherwise()
    {
        Assert.Equal(2.5, await 2.5.Yuvarla());
        // A default YuvarlaParam behaves the same as passing no argument.
        Assert.Equal(2.5, await 2.5.Yuvarla(new YuvarlaParam()));
        Assert.Equal(2, await 2.5.Yuvarla(new YuvarlaParam { Hane = 0 }));
        Assert.Equal(3, await 2.5.Yuvarla(new YuvarlaParam { Hane = 0, Rounding = MidpointRounding.AwayFromZero }));
    }
}
