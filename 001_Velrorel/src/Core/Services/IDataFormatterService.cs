/*
 * Formats doubles, percentages, integers, dates and booleans as strings, plus a generic
 * FormatGeneric<T>; only FormatPct takes a decimals count.
 */
namespace Velrorel.Core.Services
{
    public interface IDataFormatterService
    {
        string Format(double value);
        string FormatEmpty(double value);
        string FormatPct(double value);
        string FormatPct(double value, int decimals);
        string FormatPctAsDecimal(double value);
        string FormatInt(double value);
        string Format(System.DateTime value);
        string Format(bool value);
        string Format(bool value, bool asAangifte);

        string FormatGeneric<T>(T value);
    }
}
