using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Класс для хранения доп. результатов для канала
    /// </summary>
    [Serializable]
    public class AdditionalResultForChannel
    {
        Dictionary<string, object> results = new Dictionary<string, object>();
        /// <summary>
        /// Доп. результаты для канала
        /// </summary>
        public Dictionary<string, object> Results
        {
            // Every dictionary in these classes is created once and has no setter, so callers add
            // entries in place.
            get { return results; }
        }
    }

    /// <summary>
    /// Класс для хранения доп. результатов для канала и смеси
    /// </summary>
    [Serializable]
    public class AdditionalResultForMix
    {
        Dictionary<string, object> resultsForMix = new Dictionary<string, object>();
        /// <summary>
        /// доп. результаты для смеси
        /// </summary>
        public Dictionary<string, object> ResultsForMix
        {
            get { return resultsForMix; }
        }

        /// <summary>
        /// Доп. результаты для канала, для смеси
        /// </summary>
        Dictionary<string, AdditionalResultForChannel> channelResults = new Dictionary<string, AdditionalResultForChannel>();
        /// <summary>
        /// Each mix holds its own results plus a further map of per-channel results.
        /// </summary>
        public Dictionary<string, AdditionalResultForChannel> ChannelResults
        {
            get { return channelResults; }
        }
    }

    /// <summary>
    /// Класс для хранения дополнительных результатов
    /// </summary>
    [Serializable]
    public class AdditionalResultsContext
    {
        Dictionary<string, object> additionalResults = new Dictionary<string, object>();
        /// <summary>
        /// Доп. результаты для текущей точки
        /// </summary>
        public Dictionary<string, object> AdditionalResults
        {
            get { return additionalResults; }
        }

        /// <summary>
        /// Доп. результаты для канала текущей точки
        /// </summary>
        Dictionary<string, AdditionalResultForChannel> additionalChannelResults = new Dictionary<string, AdditionalResultForChannel>();
        public Dictionary<string, AdditionalResultForChannel> AdditionalChannelResults
        {
            // These channel keys are separate from the channel maps inside AdditionalMixResults,
            // so the same channel may appear in both.
            get { return additionalChannelResults; }
        }

        /// <summary>
        /// Доп. результаты для канала и смеси текущей точки
        /// </summary>
        Dictionary<string, AdditionalResultForMix> additionalMixResults = new Dictionary<string, AdditionalResultForMix>();
        /// <summary>
        /// Three levels: point-wide values, per-channel values, and per-mix values that in turn
        /// nest per channel.
        /// </summary>
        public Dictionary<string, AdditionalResultForMix> AdditionalMixResults
        {
            get { return additionalMixResults; }
        }
    }
}
