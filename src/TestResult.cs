using System;
using System.Globalization;

namespace CalculationLib
{
    /// <summary>
    /// Общий класс для результатов вычислений заданных величин
    /// </summary>
    [Serializable()]
    abstract public class TestResult
    {
        /// <summary>
        /// Указывает, найдены ошибки при обработке или нет
        /// </summary>
        bool isError;
        /// <summary>
        /// Указывает, найдены ошибки при обработка или нет
        /// </summary>
        public bool IsError
        {
            // IsError and the two messages are independent; setting a message does not set
            // IsError.
            get { return isError; }
            set { isError = value; }
        }

        /// <summary>
        /// Описание первой ошибки
        /// </summary>
        string errorMessage1;
        /// <summary>
        /// Описание первой ошибки
        /// </summary>
        public string ErrorMessage1
        {
            get { return errorMessage1; }
            set { errorMessage1 = value; }
        }

        /// <summary>
        /// Описание второй ошибки
        /// </summary>
        string errorMessage2;
        /// <summary>
        /// Описание второй ошибки
        /// </summary>
        public string ErrorMessage2
        {
            get { return errorMessage2; }
            set { errorMessage2 = value; }
        }
    }

    /// <summary>
    /// Класс содержит результаты анализа в строковом представлении
    /// </summary>
    [Serializable]
    public class StringTestResult : TestResult
    {
        /// <summary>
        /// Результат анализа 1
        /// </summary>
        string result1;
        /// <summary>
        /// Результат анализа 1
        /// </summary>
        public string Result1
        {
            get { return result1; }
            set { result1 = value; }
        }

        /// <summary>
        /// Результат анализа 2
        /// </summary>
        string result2;
        /// <summary>
        /// Результат анализа 2
        /// </summary>
        public string Result2
        {
            get { return result2; }
            set { result2 = value; }
        }
    }

    /// <summary>
    /// Класс содержит результаты анализа в enum
    /// значении
    /// </summary>
    [Serializable()]
    public class EnumTestResult : TestResult
    {
        /// <summary>
        /// Результат анализа
        /// </summary>
        string result;

        /// <summary>
        /// Результат анализа
        /// </summary>
        public string Result
        {
            get { return result; }
            set { result = value; }
        }
    }

    /// <summary>
    /// Класс содержит результаты анализа в вещественном представлении
    /// </summary>
    [Serializable]
    public class DigitalTestResult : TestResult
    {
        /// <summary>
        /// Shared by all instances and the static helpers. A new NumberFormatInfo has
        /// culture-independent defaults, and the explicit '.' fixes the decimal separator for both
        /// formatting and parsing.
        /// </summary>
        static NumberFormatInfo numberFormatInfo = new NumberFormatInfo()
        {
            NumberDecimalSeparator = "."
        };

        /// <summary>
        /// Результат анализа
        /// </summary>
        double result;
        /// <summary>
        /// Результат анализа
        /// </summary>
        public double Result
        {
            // NaN marks an undefined result and is written as '-'.
            get { return result; }
            set { result = value; }
        }

        /// <summary>
        /// префикс цифрового результата
        /// </summary>
        E_DigitalResultPrefix prefix = E_DigitalResultPrefix.EqualTo;

        /// <summary>
        /// префикс цифрового результата
        /// </summary>
        public E_DigitalResultPrefix Prefix
        {
            get { return prefix; }
            set { prefix = value; }
        }

        /// <summary>
        /// Форматы чисел
        /// </summary>
        public enum Format
        {
            /// <summary>
            /// Стандартное число
            /// </summary>
            Normal = 0,
            /// <summary>
            /// Число в экспоненциальной форме ("E3")
            /// </summary>
            Exponential_E = 1,
            /// <summary>
            /// Число в экспоненциальной форме ("x*10^3")
            /// </summary>
            Exponential_10 = 2,
            /// <summary>
            /// Число в экспоненциальной форме ("x*10*3")
            /// </summary>
            Exponential_10s = 3
        }

        /// <summary>
        /// Преобразует значение текущего объекта <see cref="DigitalTestResult">DigitalTestResult</see> в его эквивалентное представление в строковом представлении (стандартное)
        /// </summary>
        /// <returns>Строковое представление значения текущего объекта</returns>
        public override string ToString()
        {
            return ToString(Format.Normal);
        }

        /// <summary>
        /// Преобразует значение текущего объекта <see cref="DigitalTestResult">DigitalTestResult</see> в его эквивалентное представление в строковом представлении, задавая формат результирующей строки
        /// </summary>
        /// <param name="format">Формат результирующей строки</param>
        /// <returns>Строковое представление значения текущего объекта</returns>
        public string ToString(Format format)
        {
            // double.Equals, unlike ==, treats NaN as equal to NaN, so this test catches an
            // undefined result. The bare '-' carries no prefix.
            if (result.Equals(double.NaN))
                return "-";      // Указание на то, что результат не определен

            string strValue;
            // Any value other than the three exponential formats falls back to Normal.
            if (format == Format.Exponential_E)
                strValue = ToStringInExponentialForm_E(result);
            else if (format == Format.Exponential_10)
                strValue = ToStringInExponentialForm_10(result);
            else if (format == Format.Exponential_10s)
                strValue = ToStringInExponentialForm_10(result, '*');
            else
                strValue = result.ToString(numberFormatInfo);

            // The output is always prefix, space, number. With EqualTo the prefix is empty, so 1.5
            // becomes ' 1.5' with a leading space, and Parse relies on that space.
            E_DigitalResultPrefixTypeConverter converter = new E_DigitalResultPrefixTypeConverter();
            return string.Format("{0} {1}",
                converter.ConvertTo(prefix, typeof(string)),
                strValue);
        }

        /// <summary>
        /// Попытка преобразовать строку в соответствующий объект
        /// </summary>
        /// <param name="sourceValue">Строка с вычисленным значением результата</param>
        /// <param name="format">Формат результирующей строки</param>
        /// <returns>Строка, представление вычисленного значения результата (результат преобразования), 
        /// или исходная строка, если преобразование нельзя выполнить.</returns>
        public static string ConvertIfPossible(string sourceValue, Format format)
        {
            // When Parse yields null, the source text is returned unchanged.
            DigitalTestResult dblResult = Parse(sourceValue);
            if (dblResult != null)
                return dblResult.ToString(format);
            else
                return sourceValue;
        }


        /// <summary>
        /// Преобразует строковое представление префиксного вещественного числа в его эквивалентное представление в виде объекта <see cref="DigitalTestResult">DigitalTestResult</see>
        /// </summary>
        /// <param name="str">Строковое представление префиксного вещественного числа</param>
        /// <returns>Объект <see cref="DigitalTestResult">DigitalTestResult</see></returns>
        public static DigitalTestResult Parse(string str)
        {
            // Returns null for null, empty or unrecognised text. Only the shape that ToString
            // writes is read back.
            DigitalTestResult dtr = null;
            if (!string.IsNullOrEmpty(str))
            {
                // Split() with no arguments splits on every whitespace character and keeps empty
                // entries. So ' 1.5' gives ['', '1.5'] and '>= 2' gives ['>=', '2'], while a
                // double space adds an empty token.
                string[] strTokens = str.Split();
                if (strTokens.Length >= 1)
                {
                    E_DigitalResultPrefixTypeConverter prefixConverter = new E_DigitalResultPrefixTypeConverter();
                    // EqualTo is left out because its empty prefix shows up as an empty first
                    // token, which the other branch handles.
                    if (strTokens[0] == (string)prefixConverter.ConvertTo(E_DigitalResultPrefix.GreaterOrEqualTo, typeof(string)) ||
                        strTokens[0] == (string)prefixConverter.ConvertTo(E_DigitalResultPrefix.GreaterThen, typeof(string)) ||
                        strTokens[0] == (string)prefixConverter.ConvertTo(E_DigitalResultPrefix.LessThen, typeof(string)) ||
                        strTokens[0] == (string)prefixConverter.ConvertTo(E_DigitalResultPrefix.LessOrEqualTo, typeof(string)))
                    {
                        // The second token must parse with '.' decimals and an optional exponent
                        // (NumberStyles.Float). Tokens after the second are ignored.
                        if (strTokens.Length > 1 &&
                            double.TryParse(strTokens[1], NumberStyles.Float, numberFormatInfo, out double val))
                        {
                            dtr = new DigitalTestResult();
                            dtr.Result = val;
                            dtr.Prefix = (E_DigitalResultPrefix)prefixConverter.ConvertFrom(strTokens[0]);
                        }
                    }
                    else
                    {
                        // '-' is what ToString writes for NaN, so it reads back as NaN with
                        // EqualTo.
                        if (strTokens[0] == "-")        // Знак "-" означает, что результат не определен
                        {
                            dtr = new DigitalTestResult();
                            dtr.Result = double.NaN;
                            dtr.Prefix = E_DigitalResultPrefix.EqualTo;
                        }
                        else
                        {
                            // Apart from not being a prefix or '-', the first token is ignored,
                            // and the number comes from the second token, as in ' 1.5'. A bare
                            // '1.5' has only one token and yields null.
                            if (strTokens.Length > 1 &&
                                double.TryParse(strTokens[1], NumberStyles.Float, numberFormatInfo, out double val))
                            {
                                dtr = new DigitalTestResult();
                                dtr.Result = val;
                                dtr.Prefix = E_DigitalResultPrefix.EqualTo;
                            }
                        }
                    }
                }
            }
            return dtr;
        }


        /// <summary>
        /// Преобразует значение вещественного числа в его эквивалентное строковое представление в экспоненциальной форме:
        /// <i>mEe</i> , где
        /// <i>m</i> - мантисса как число в интервале [ 1, 10 ),
        /// <i>e</i> - десятичная экспонента.
        /// 
        /// При этом выравнивание десятичных {экспонент} не выполняется.
        /// </summary>
        /// <param name="value">Входное значение вещественного числа в экспоненциальной форме</param>
        /// <returns>Строковое представление входного значения в экспоненциальной форме</returns>
        public static string ToStringInExponentialForm_E(double value)
        {
            double absValue = Math.Abs(value);
            // Zero and magnitudes from 0.001 up to but excluding 1000 stay in plain notation;
            // everything else is written in exponent form.
            if (absValue != 0.0 && (absValue >= 1000 || absValue < 0.001))
            {
                // 'E2' gives two decimals and a signed exponent of at least three digits, e.g.
                // 12345 gives '1.23E+004'.
                string strValue = value.ToString("E2", numberFormatInfo);   // Получение строкового представления

                // Удаление "лишних" символов в показателе степени
                int expIndex = strValue.IndexOf("E");
                // Infinities pass the range test, but their text contains no 'E', so this guard
                // leaves them as they are.
                if (expIndex >= 0)
                {
                    // expIndex + 2 skips 'E' and the sign, landing on the first exponent digit. If
                    // that digit is '0' it is dropped, so '1.23E+004' becomes '1.23E+04'.
                    if (strValue.Substring(expIndex + 2, 1) == "0")
                        strValue = strValue.Substring(0, expIndex + 2) + strValue.Substring(expIndex + 3);
                }

                return strValue;
            }
            else
            {
                return value.ToString(numberFormatInfo);
            }
        }

        /// <summary>
        /// Преобразует вещественное число в его эквивалентное строковое представление в экспоненциальной форме: 
        /// <i>m*10^e</i> , где
        /// <i>m</i> - мантисса как число в интервале [ 1, 10 ),
        /// <i>e</i> - десятичная экспонента.
        /// </summary>
        /// <param name="value">Значение вещественного числа</param>
        /// <param name="powerSymbol">Символ-разделитель для представления степени</param>
        /// <returns>Строковое представление входного значения в экспоненциальной форме</returns>
        public static string ToStringInExponentialForm_10(double value, char powerSymbol = '^')
        {
            // Same range rule as the E form; the 'E2' text is then rewritten as m*10^e.
            double absValue = Math.Abs(value);
            if (absValue != 0.0 && (absValue >= 1000 || absValue < 0.001))
            {
                string strValue = value.ToString("E2", numberFormatInfo);   // Получение строкового представления

                // Удаление "лишних" символов в показателе степени
                int expIndex = strValue.IndexOf("E");
                if (expIndex >= 0)
                {
                    // Each of the two passes drops a '0' found right after the sign. So
                    // '1.23E+004' becomes '1.23E+04' and then '1.23E+4', and 0.000123 ends as
                    // '1.23E-4'.
                    if (strValue.Substring(expIndex + 2, 1) == "0")
                        strValue = strValue.Substring(0, expIndex + 2) + strValue.Substring(expIndex + 3);
                    if (strValue.Substring(expIndex + 2, 1) == "0")
                        strValue = strValue.Substring(0, expIndex + 2) + strValue.Substring(expIndex + 3);
                }

                // 'E' becomes '*10' plus powerSymbol and '+' is removed. This gives '1.23*10^4',
                // or '1.23*10*4' when '*' is passed, while a negative exponent keeps its '-' as in
                // '1.23*10^-4'.
                return strValue.Replace("E", string.Format("*10{0}", powerSymbol)).Replace("+", "");
            }
            else
            {
                return value.ToString(numberFormatInfo);
            }
        }
    }
}
