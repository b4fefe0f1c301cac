namespace CalculationLib
{
    /// <summary>
    /// Вспомогательная перечисление для указания типа результата расчетов
    /// </summary>
    public enum E_ResultCorrectnessType
    { 

        /// <summary>
        /// Результат корректен
        /// </summary>
        Right,  

        /// <summary>
        /// Произошла ошибка
        /// </summary>
        Error
    }
}
