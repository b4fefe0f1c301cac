namespace CalculationLib.MatrixAutoFill
{
    /// <summary>
    /// Пороговое соответствие
    /// </summary>
    public enum ThreasholdResultValue
    {
        /// <summary>
        /// Позитивное соответствие
        /// </summary>
        Positive,

        /// <summary>
        /// Негативное соответствие
        /// </summary>
        Negative,

        /// <summary>
        /// Неизвестное соответствие
        /// </summary>
        Unknown
    }
}
