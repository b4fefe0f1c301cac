using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace CalculationLib
{
    /// <summary>
    /// Это перечисление описывает пол человека.
    /// </summary>
    //This is Required for UI Elements:
    [TypeConverter(typeof(E_SexTypeConverter))]
    public enum E_Sex
    { 
        /// <summary>
        /// Не определен
        /// </summary>
        Undefined,

        /// <summary>
        /// Мужчина
        /// </summary>
        Male,           

        /// <summary>
        /// Женщина
        /// </summary>
        Female          
    }
}
