using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// класс хранит в себе графические компоненты для отображения графиков
    /// </summary>
    [Serializable]
    public class GraphContext
    {
        /// <summary>
        /// Key - name of algorithm, Value - graph component class
        /// </summary>
        Dictionary<string, object> components = new Dictionary<string, object>();
        /// <summary>
        /// свойство словарь с компонентами графиков
        /// </summary>
        public Dictionary<string, object> Components
        {
            // Values are typed as object, so readers must cast each one to the graph component
            // type stored under its key.
            get { return components; }
        }
    }
}
