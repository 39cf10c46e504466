// Stand-in for InputKit.Shared.Validations (IValidation, MinValueValidation, MaxValueValidation) and LabelPosition.
// The app is Spanish: numbers, in XAML and in the fields, take a decimal comma.
using System.ComponentModel;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace InputKit.Shared
{
    public enum LabelPosition { Before, After }
}

namespace InputKit.Shared.Validations
{
    public interface IValidation
    {
        string Message { get; }
        bool Validate(object value);
    }

    /// <summary>Reads "4,52" (or "4.52") as a number.</summary>
    public sealed class DecimalCommaConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext? context, Type sourceType) => sourceType == typeof(string);

        public override object ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object value) =>
            Parse(value) ?? throw new FormatException($"\"{value}\" is not a number.");

        internal static double? Parse(object? value) =>
            double.TryParse(value?.ToString()?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : null;
    }

    public abstract class NumberValidation : BindableObject, IValidation
    {
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(NumberValidation));

        public string Message { get => (string)GetValue(MessageProperty); set => SetValue(MessageProperty, value); }

        public bool Validate(object value) => DecimalCommaConverter.Parse(value) is { } n && Accepts(n);

        protected abstract bool Accepts(double number);
    }

    public class MinValueValidation : NumberValidation
    {
        [TypeConverter(typeof(DecimalCommaConverter))]
        public double MinValue { get; set; }

        protected override bool Accepts(double number) => number >= MinValue;
    }

    public class MaxValueValidation : NumberValidation
    {
        [TypeConverter(typeof(DecimalCommaConverter))]
        public double MaxValue { get; set; }

        protected override bool Accepts(double number) => number <= MaxValue;
    }
}
