using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace CalculationLib
{
    /// <summary>
    /// Тип пробирки
    /// </summary>
    //This is required for UI Translations
    [TypeConverter(typeof(E_PointTypeTypeConverter))]
    public enum E_PointType
    { 
        /// <summary>
        /// Обыкновенная проба исследуемого человека
        /// </summary>
        Sample, 
        /// <summary>
        /// Контроль
        /// </summary>
        Control, 
        /// <summary>
        /// Калибратор
        /// </summary>
        Calibrator             
    }
}
