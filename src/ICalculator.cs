namespace CalculationLib
{
    /// <summary>
    /// Этот интерфейс необходимо реализовать для всех классов с логикой вычислений
    /// </summary>
    public interface ICalculator
    {
        /// <summary>
        /// Выполнить основные вычисления
        /// </summary>
        /// <param name="context">Контекст выполнения вычислений</param>
        /// <returns>Результат расчетов</returns>
        ResultContext Calculate(CalculationContext context);
    }
}
