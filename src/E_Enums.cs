/*
 * Converts three enums to and from display strings and ints for UI binding. Each TypeConverter
 * maps a string or an int to its enum and back, and each IValueConverter only unboxes. String
 * input is parsed leniently and falls back to a default member, while
 * E_DigitalResultPrefixTypeConverter.ConvertTo throws on an unmapped value.
 * DigitalTestResult.ToString and Parse call the prefix converter, so its string table fixes the
 * text format of numeric results. The two static classes return every member of an enum as a list
 * source.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace CalculationLib
{
    public class E_DigitalResultPrefixTypeConverter : TypeConverter
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so text such as " &gt;" or "=&gt;" falls through
        /// to the final EqualTo return.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Any non-string value is unboxed as int and returned as the enum. Null or any other
            // boxed type throws.
            if (value is string)
            {
                // The empty string maps to EqualTo because ConvertTo renders EqualTo as empty.
                // DigitalTestResult.ToString then yields " 12.5", which Parse splits into "" and
                // "12.5" to get the value back.
                if ((string)value == "")
                    return E_DigitalResultPrefix.EqualTo;

                if ((string)value == ">")
                    return E_DigitalResultPrefix.GreaterThen;

                if ((string)value == "<")
                    return E_DigitalResultPrefix.LessThen;

                if ((string)value == ">=")
                    return E_DigitalResultPrefix.GreaterOrEqualTo;

                if ((string)value == "<=")
                    return E_DigitalResultPrefix.LessOrEqualTo;

                // Any other text, for example "=", also becomes EqualTo instead of failing.
                return E_DigitalResultPrefix.EqualTo;
            }
            else
                return (E_DigitalResultPrefix)(int)value;
        }

        /// <summary>
        /// Any destination other than string receives the underlying int.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // The value must be a boxed prefix or a compatible int. Unboxing a null value
                // throws.
                switch ((E_DigitalResultPrefix)value)
                {
                    case E_DigitalResultPrefix.EqualTo:
                        return "";
                    case E_DigitalResultPrefix.GreaterThen:
                        return ">";
                    case E_DigitalResultPrefix.LessThen:
                        return "<";
                    case E_DigitalResultPrefix.GreaterOrEqualTo:
                        return ">=";
                    case E_DigitalResultPrefix.LessOrEqualTo:
                        return "<=";
                    // Unlike the sex and point-type converters, an unmapped member throws here
                    // instead of returning "". DigitalTestResult.ToString therefore fails for such
                    // a prefix.
                    default:
                        throw new ArgumentOutOfRangeException("value");
                }
            }
            else
                return (int)(E_DigitalResultPrefix)value;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only string and int are advertised, matching the two branches of ConvertFrom.
            return sourceType == typeof(string) || sourceType == typeof(int);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Mirrors CanConvertFrom: only string and int are advertised.
            return destinationType == typeof(string) || destinationType == typeof(int);
        }
    }

    /// <summary>
    /// Класс для получения одновременно всех значений полов
    /// </summary>
    public static class Sexes
    {
        /// <summary>
        /// Enum.GetValues builds a fresh array on each read, sorted by the members' underlying
        /// values. A caller can change it without affecting other callers.
        /// </summary>
        public static Array SexValues
        {
            get { return Enum.GetValues(typeof(E_Sex)); }
        }
    }

    /// <summary>
    /// Преобразователь для отображения значения пола пациента.
    /// Преобразует тип E_Sex в строку, для корректного отображения в DataGrid.
    /// </summary>
    public class E_SexTypeConverter : TypeConverter
    {
        /// <summary>
        /// Strings are compared with the enum member names "Male" and "Female". Any other string,
        /// the empty one included, gives Undefined.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                if ((string)value == E_Sex.Male.ToString())
                {
                    return E_Sex.Male;
                }

                if ((string)value == E_Sex.Female.ToString())
                {
                    return E_Sex.Female;
                }

                return E_Sex.Undefined;
            }
            else
                return (E_Sex)(int)value;
        }

        /// <summary>
        /// Undefined and any other member render as an empty string. A non-string destination gets
        /// the underlying int.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                switch ((E_Sex)value)
                {
                    case E_Sex.Male:
                        return "Мужской";
                    case E_Sex.Female:
                        return "Женский";
                    default:
                        return "";
                }
            }
            else
                return (int)(E_Sex)value;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(int);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || destinationType == typeof(int);
        }
    }

    /// <summary>
    /// Преобразователь для отображения значения пола пациента.
    /// Преобразует тип E_Sex в int, для корректного отображения в DataGrid.
    /// </summary>
    public class E_SexToIntConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Convert unboxes the bound value to E_Sex, and ConvertBack unboxes it to int. The
        /// targetType, parameter and culture arguments are ignored. A null value or a boxed value
        /// of an incompatible type throws.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (E_Sex)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (int)value;
        }
    }

    /// <summary>
    /// Класс для получения одновременно всех значений типов точек
    /// </summary>
    public static class PointType
    {
        public static Array PointTypes
        {
            // Builds a new array on each call, ordered Sample, Control, Calibrator.
            get { return Enum.GetValues(typeof(E_PointType)); }
        }
    }

    /// <summary>
    /// Преобразователь для отображения значения типа точки.
    /// Преобразует тип E_PointType в строку, для корректного отображения в DataGrid.
    /// </summary>
    public class E_PointTypeTypeConverter : TypeConverter
    {
        /// <summary>
        /// Only the member names "Sample" and "Control" are recognised.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                if ((string)value == E_PointType.Sample.ToString())
                {
                    return E_PointType.Sample;
                }

                if ((string)value == E_PointType.Control.ToString())
                {
                    return E_PointType.Control;
                }

                // Any other string, including another member's name, yields Sample.
                return E_PointType.Sample;
            }
            else
                return (E_PointType)(int)value;
        }

        /// <summary>
        /// Members other than Sample and Control render as "". A non-string destination gets the
        /// underlying int.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                switch ((E_PointType)value)
                {
                    case E_PointType.Sample:
                        return "Точка образца";
                    case E_PointType.Control:
                        return "Контрольная точка";
                    default:
                        return "";
                }
            }
            else
                return (int)(E_PointType)value;
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || sourceType == typeof(int);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || destinationType == typeof(int);
        }
    }

    /// <summary>
    /// Преобразователь для отображения значения типа точки.
    /// Преобразует тип E_PointType в int, для корректного отображения в DataGrid.
    /// </summary>
    public class E_PointTypeToIntConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Uses the same unboxing pair as E_SexToIntConverter: Convert returns the E_PointType and
        /// ConvertBack returns the int. The other arguments are ignored.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (E_PointType)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (int)value;
        }
    }
}
