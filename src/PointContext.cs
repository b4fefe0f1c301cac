using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Класс описывает некую область памяти хранения данных для точки,
    /// и методы для управления содержимым данной области памяти.
    /// </summary>
    [Serializable]
    public class PointContext
    {
        /// <summary>
        /// dictionary with channel context
        /// </summary>
        private readonly Dictionary<string, ChannelContext> channels = new Dictionary<string, ChannelContext>();

        /// <summary>
        /// dictionary with channel context
        /// </summary>
        public Dictionary<string, ChannelContext> Channels
        {
            // One ChannelContext per string key. The instance is never replaced, so callers fill
            // it in place and may keep a reference to it.
            get { return channels; }
        }
    }
}
