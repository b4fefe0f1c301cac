namespace CalculationLib
{
    /// <summary>
    /// Класс настроек режима обсчета канала методики
    /// </summary>
    public class MethodicChannelProcessingSettings
    {
        /// <summary>
        /// Получает или устанавливает имя обрабатываемого канала
        /// </summary>
        public string ChannelName
        {
            // No uniqueness check is made across the channel settings list.
            get { return channelName; }
            set { channelName = value; }
        }
        string channelName;

        /// <summary>
        /// Параметры расчетов для обработчика точек
        /// </summary>
        public string CalculationSettings
        {
            // Held as one opaque string that this class neither parses nor validates.
            get { return calculationSettings; }
            set { calculationSettings = value; }
        }
        string calculationSettings;
    }
}
