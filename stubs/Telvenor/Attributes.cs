// Stand-in for the maker's framework (Telvenor.Model.General), which no registry serves.
// It holds only the attributes that the stock model uses.
using System.ComponentModel.DataAnnotations;

namespace Telvenor.Model.General
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class IndexKeyAttribute : Attribute
    {
        public string IndexName { get; set; }
        public int Order { get; set; }
        public bool IsUnique { get; set; }
        public bool IsletmeKontrol { get; set; }

        public IndexKeyAttribute()
        {
        }

        public IndexKeyAttribute(string indexName, int order, bool isUnique, bool isletmeKontrol)
        {
            IndexName = indexName;
            Order = order;
            IsUnique = isUnique;
            IsletmeKontrol = isletmeKontrol;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class OctaOptionInfoAttribute : Attribute
    {
        public int No { get; }
        public string Grup { get; }

        public OctaOptionInfoAttribute(int no, string grup = null)
        {
            No = no;
            Grup = grup;
        }
    }

    /// <summary>
    /// When the named property holds the given value, the decorated property must hold a value:
    /// not null, not an empty string and not its type's default.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class RequiredIfAttribute : ValidationAttribute
    {
        public string PropertyName { get; }
        public object Value { get; }

        public RequiredIfAttribute(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            var actual = validationContext.ObjectType.GetProperty(PropertyName).GetValue(validationContext.ObjectInstance);
            if (!ValuesEqual(actual, Value) || HasValue(value))
                return ValidationResult.Success;

            return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });
        }

        private static bool ValuesEqual(object actual, object expected)
        {
            if (actual == null || expected == null)
                return actual == expected;
            if (IsNumber(actual) && IsNumber(expected))
                return Convert.ToDecimal(actual) == Convert.ToDecimal(expected);
            return actual.Equals(expected);
        }

        private static bool IsNumber(object value) => value is sbyte or byte or short or ushort or int or uint or long or ulong or float or double or decimal;

        private static bool HasValue(object value)
        {
            if (value == null)
                return false;
            if (value is string text)
                return !string.IsNullOrWhiteSpace(text);
            var type = value.GetType();
            return !type.IsValueType || !value.Equals(Activator.CreateInstance(type));
        }
    }
}
