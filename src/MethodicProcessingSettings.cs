using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Класс настроек режима обсчета методики
    /// </summary>
    public class MethodicProcessingSettings
    {
        /// <summary>
        /// Получает или устанавливает идентификатор записи в базе данных
        /// </summary>
        public long Id
        {
            get { return id; }
            set { id = value; }
        }
        long id;

        /// <summary>
        /// Получает список позиций в рамках одной методики
        /// </summary>
        public List<int> Positions
        {
            // Positions and ChannelProcessingSettings are created once and have no setter. Callers
            // fill them in place, and duplicate entries are not prevented.
            get { return positions; }
        }
        readonly List<int> positions = new List<int>();

        /// <summary>
        /// Получает список настроек для каждого канала методики
        /// </summary>
        public List<MethodicChannelProcessingSettings> ChannelProcessingSettings
        {
            get { return channelProcessingSettings; }
        }
        readonly List<MethodicChannelProcessingSettings> channelProcessingSettings = new List<MethodicChannelProcessingSettings>();

        /// <summary>
        /// Получает или устанавливает путь к каталогу, 
        /// в котором хранятся файлы исходных данных
        /// </summary>
        public string SrcDataFolderPath
        {
            // Stored as given, with no check that it is non-null or that the folder exists.
            get { return srcDataFolderPath; }
            set { srcDataFolderPath = value; }
        }
        string srcDataFolderPath;

        /// <summary>
        /// Получает или устанавливает признак того, является ли необходимым 
        /// выполнить повторную обработку записи
        /// </summary>
        public bool IsNeedToRecalculateProcessedResults
        {
            // Only a flag; nothing here clears it after a recalculation.
            get { return isNeedToRecalculateProcessedResults; }
            set { isNeedToRecalculateProcessedResults = value; }
        }
        bool isNeedToRecalculateProcessedResults;
    }
}
