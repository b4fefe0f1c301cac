/*
 * Comparison kinds for a digital result prefix, converted through a custom type converter.
 */
using System.ComponentModel;
using System.Windows;

namespace CalculationLib
{
	[TypeConverter(typeof(E_DigitalResultPrefixTypeConverter))]
	public enum E_DigitalResultPrefix { EqualTo, GreaterThen, LessThen, GreaterOrEqualTo, LessOrEqualTo, }
}
