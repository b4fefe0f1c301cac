using System.Diagnostics.CodeAnalysis;

namespace CalculationLib
{
    /// <summary>
    /// Это перечисление описывает результаты расчетов.
    /// </summary>
    public enum E_RunStatus
    { 
        /// <summary>
        /// Зеленый
        /// </summary>
        Green, 

        /// <summary>
        /// Желтый
        /// </summary>
        Yellow, 

        /// <summary>
        /// Красный
        /// </summary>
        Red     
    }
}
