using System.Collections.Generic;


namespace CalculationLib.FilterFunctions
{
    /// <summary>
    /// Интерфейс функции фильтрации, анализирует на корректность результаты измерений одного аналита
    /// </summary>
    public interface IFilterFunction
    {
        /// <summary>
        /// Делает анализ корректности результатов измерений
        /// </summary>
        /// <param name="srcPointResults">Исходные результаты точки</param>
        /// <param name="processedPointResults">Результирующие результаты точки</param>
        /// <param name="values">Набор параметров для фильтра, указанных в методике</param>
        /// <returns>Контекст с результатами</returns>
        PointContext CheckValue(PointContext srcPointResults, PointContext processedPointResults, Dictionary<string, double> values);
    }
}
