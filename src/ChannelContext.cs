using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Класс описывает некую область памяти хранения данных для канала,
    /// и методы для управления содержимым данной области памяти.
    /// </summary>
    [Serializable]
    public class ChannelContext
    {
        /// <summary>
        /// dictionary, for values
        /// </summary>
        private readonly Dictionary<string, Object> values = new Dictionary<string, object>();

        /// <summary>
        /// словарь пар (имя величины, ее значение)
        /// </summary>
        public Dictionary<string, Object> Values
        {
            // Getter only: the dictionary is created once and callers fill it in place. String
            // keys compare ordinally and case-sensitively, so names that differ only in case are
            // separate entries.
            get { return values; }
        }

        /// <summary>
        /// Error flag
        /// </summary>
        bool isError;

        /// <summary>
        /// set, if error had occured
        /// </summary>
        public bool IsError
        {
            get { return isError; }
            set { isError = value; }
        }
    }
}
