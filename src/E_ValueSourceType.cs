using System.Diagnostics.CodeAnalysis;

namespace CalculationLib
{
    /// <summary>
    /// Определяет, откуда получено значение, какой метод или устройство его сгенерировало.
    /// Используется при парсинге результатов.
    /// </summary>
    public enum E_ValueSourceType
    { 
        /// <summary>
        /// Устройство
        /// </summary>
        Device, 

        /// <summary>
        /// Функция расчета
        /// </summary>
        CalculationFunction,

        /// <summary>
        /// Результат анализа методики
        /// </summary>
        MethodicResult 
    }
}
