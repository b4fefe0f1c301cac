using System;

namespace CalculationLib
{
    /// <summary>
    /// Plain holder for one channel's description. Because the class is [Serializable], its private
    /// fields rather than its properties make up the serialized state, so renaming a field changes
    /// that state.
    /// </summary>
    [Serializable]
    public class ChannelInfo
    {
        /// <summary>
        /// Является ли канал ВКО
        /// </summary>
        public bool IsVko
        {
            get { return isVKO; }
            set { isVKO = value; }
        }
        bool isVKO;

        /// <summary>
        /// Название канала
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        } 
        string name;

        /// <summary>
        /// Приоритет для поиска калибровочной зависимости для канала
        /// </summary>
        public int CalibrationPriority
        {
            get { return calibrationPriority; }
            set { calibrationPriority = value; }
        }
        int calibrationPriority;

        /// <summary>
        /// Первый открытый для данного канала штрих-код (для треугольника)
        /// </summary>
        public string ChannelBinding1
        {
            // ChannelBinding1 and ChannelBinding2 are stored as given. Null is allowed, and
            // nothing checks them against each other.
            get { return channelBinding1; }
            set { channelBinding1 = value; }
        }
        string channelBinding1;

        /// <summary>
        /// второй открытый для данного канала штрих-код (для квадрата)
        /// </summary>
        public string ChannelBinding2
        {
            get { return channelBinding2; }
            set { channelBinding2 = value; }
        }
        string channelBinding2;

        /// <summary>
        /// Описание онтологии для теста, использованного при этом анализе для данного канала
        /// </summary>
        public string TestDetecting
        {
            get { return testDetecting; }
            set { testDetecting = value; }
        }
        string testDetecting;
    }
}
