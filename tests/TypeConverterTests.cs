/*
 * Checks the converters TypeDescriptor finds for E_Sex, E_PointType and E_DigitalResultPrefix:
 * ConvertToString yields display text, ConvertTo int yields the underlying number, and ConvertFrom
 * accepts member names or numbers.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace CalculationLib.Tests
{
    public class TypeConverterTests
    {
        [Fact]
        public void SexConverterShowsDisplayTextAndReadsMemberNames()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(E_Sex));

            Assert.Equal("Мужской", converter.ConvertToString(E_Sex.Male));
            Assert.Equal("Женский", converter.ConvertToString(E_Sex.Female));
            Assert.Equal("", converter.ConvertToString(E_Sex.Undefined));
            // Female converts to 2 and 1 reads as Male, so int conversion uses the enum's numbers
            // in both directions.
            Assert.Equal(2, converter.ConvertTo(E_Sex.Female, typeof(int)));
            Assert.Equal(E_Sex.Female, converter.ConvertFrom("Female"));
            // ConvertFrom does not read display text back: the display string shown for Male
            // yields Undefined.
            Assert.Equal(E_Sex.Undefined, converter.ConvertFrom("Мужской"));
            Assert.Equal(E_Sex.Male, converter.ConvertFrom(1));
            Assert.Equal(new[] { E_Sex.Undefined, E_Sex.Male, E_Sex.Female }, Sexes.SexValues);
        }

        [Fact]
        public void PointTypeConverterShowsDisplayTextAndReadsMemberNames()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(E_PointType));

            Assert.Equal("Точка образца", converter.ConvertToString(E_PointType.Sample));
            Assert.Equal("Контрольная точка", converter.ConvertToString(E_PointType.Control));
            Assert.Equal(1, converter.ConvertTo(E_PointType.Control, typeof(int)));
            Assert.Equal(E_PointType.Control, converter.ConvertFrom("Control"));
            // Here too display text falls back to a default, Sample, which is the first entry of
            // PointTypes.
            Assert.Equal(E_PointType.Sample, converter.ConvertFrom("Контрольная точка"));
            Assert.Equal(E_PointType.Control, converter.ConvertFrom(1));
            Assert.Equal(new[] { E_PointType.Sample, E_PointType.Control, E_PointType.Calibrator }, PointType.PointTypes);
        }

        [Fact]
        public void PrefixConverterMapsSigns()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(E_DigitalResultPrefix));

            Assert.Equal("", converter.ConvertToString(E_DigitalResultPrefix.EqualTo));
            Assert.Equal(">=", converter.ConvertToString(E_DigitalResultPrefix.GreaterOrEqualTo));
            Assert.Equal(2, converter.ConvertTo(E_DigitalResultPrefix.LessThen, typeof(int)));
            Assert.Equal(E_DigitalResultPrefix.LessThen, converter.ConvertFrom("<"));
            // "=" also reads as EqualTo even though EqualTo displays as empty text.
            Assert.Equal(E_DigitalResultPrefix.EqualTo, converter.ConvertFrom("="));
            Assert.Equal(E_DigitalResultPrefix.GreaterThen, converter.ConvertFrom(1));
            // A number outside the enum's members has no sign to show, so conversion throws
            // ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => converter.ConvertToString((E_DigitalResultPrefix)7));
        }
    }
}
