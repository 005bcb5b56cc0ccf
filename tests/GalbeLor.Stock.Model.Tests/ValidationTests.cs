/*
 * Runs DataAnnotations validation on stock model entities and asserts which members fail and with
 * what message; the helper gathers the results rather than throwing.
 */
using System.ComponentModel.DataAnnotations;
using GalbeLor.Stock.Model;

namespace GalbeLor.Stock.Model.Tests;

public class ValidationTests
{
    private static List<ValidationResult> Validate(object entity)
    {
        var results = new List<ValidationResult>();
        // validateAllProperties: true makes attributes other than Required, such as length limits,
        // run as well; without it only Required would be checked.
        Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
        return results;
    }

    [Theory]
    [InlineData("   ")]
    [InlineData("123456789012345678901234567890123456789012345678901")]
    public void AmbarFisi_rejects_a_missing_or_too_long_FisNo(string? fisNo)
    {
        // Whitespace-only and 51-character values must both be reported against FisNo.
        var results = Validate(new StockAmbarFisi { FisNo = fisNo! });

        Assert.Contains(results, r => r.MemberNames.Contains(nameof(StockAmbarFisi.FisNo)));
    }

    [Fact]
    public void AmbarFisi_with_a_FisNo_of_50_characters_passes()
    {
        Assert.Empty(Validate(new StockAmbarFisi { FisNo = new string('A', 50) }));
    }

    [Fact]
    public void RutUrunMiktarlari_requires_its_keys_when_they_are_zero()
    {
        // Only RutId is zero, so exactly one error, naming RutId, is expected.
        var results = Validate(new StockRutUrunMiktarlari { RutId = 0, StockId = 7, BirimId = 1 });

        var result = Assert.Single(results);
        Assert.Equal("Birim Alanı Boş Olamaz!", result.ErrorMessage);
        Assert.Equal(nameof(StockRutUrunMiktarlari.RutId), Assert.Single(result.MemberNames));
        Assert.Empty(Validate(new StockRutUrunMiktarlari { RutId = 5, StockId = 7, BirimId = 1 }));
    }
}
