using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Класс описывает некую область памяти хранения данных для серии,
    /// и методы для управления содержимым данной области памяти.
    /// </summary>
    [Serializable]
    public class RunContext
    {
        /// <summary>
        /// Серия может состоять из нескольких калибровочных
        /// постановок со своими данными, разделенными по соответствующим
        /// смесям. Под смесью - будем понимать пару (название нормировочной
        /// жидкости, название калибратора).
        /// </summary>
        private readonly Dictionary<string, Object> runValues = new Dictionary<string, object>();

        /// <summary>
        /// Результаты для старых калибраторов. Ключ - тип старого калибратора.
        /// </summary>
        private readonly Dictionary<string, List<MeasureContext>> oldCalibratorValues = new Dictionary<string, List<MeasureContext>>();

        /// <summary>
        /// Результаты для услуг измерения.
        /// </summary>
        private readonly Dictionary<string, List<MeasureContext>> reagentValues = new Dictionary<string, List<MeasureContext>>();

        /// <summary>
        /// Результаты для проб пациентов. Список содержит следующие результаты:
        /// контрольные точки и точки проб пациентов.
        /// </summary>
        private readonly List<MeasureContext> samples = new List<MeasureContext>();

        /// <summary>
        /// Результаты калибровки для серии.
        /// </summary>
        public Dictionary<string, Object> RunValues
        {
            // All four collections are created once and have no setters, so every consumer shares
            // and fills the same instances.
            get { return runValues; }
        }

        /// <summary>
        /// Результаты для услуг измерения.
        /// </summary>
        public Dictionary<string, List<MeasureContext>> ReagentValues
        {
            // Each key maps to a list, so one key can hold several measurements. The lists are
            // created by callers; the dictionary starts empty.
            get { return reagentValues; }
        }

        /// <summary>
        /// Результаты для пациентов.
        /// </summary>
        public List<MeasureContext> Samples
        {
            // Control points and patient sample points are kept together in this single list, in
            // insertion order.
            get { return samples; }
        }

        /// <summary>
        /// Результаты для старых калибраторов. Ключ - тип старого калибратора.
        /// </summary>
        public Dictionary<string, List<MeasureContext>> OldCalibratorValues
        {
            get { return oldCalibratorValues; }
        }
    }
}
