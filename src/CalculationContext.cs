using System;
using System.Collections.Generic;

namespace CalculationLib
{
    /// <summary>
    /// Derives from MarshalByRefObject, so across application domains it is passed by reference.
    /// Calls go through a proxy to the one instance rather than working on a copy.
    /// </summary>
    public class CalculationContext : MarshalByRefObject
    {
        // визитки для каналов
        Dictionary<string, Dictionary<string, ChannelInfo>> channelsInfo;

        public CalculationContext()
        {
            // Only the channel map is created here. The three RunContext fields stay null until
            // assigned, so readers must check them.
            channelsInfo = new Dictionary<string, Dictionary<string, ChannelInfo>>();
        }

        /// <summary>
        /// Данные контекста серии, отфильтрованные по наличию ошибок
        /// </summary>
        RunContext filteredMeasuredValues;

        /// <summary>
        /// Данные контекста серии, не обработанные, напрямую прочитанные из файла данных
        /// </summary>
        RunContext sourceMeasuredValues;

        /// <summary>
        /// Данные контекста серии, в которую после обработки точек 
        /// контроля были добавлены калибровочные кривые для каждого канала контрольных точек
        /// </summary>
        RunContext processedMeasuredValues;

        /// <summary>
        /// Получает или устанавливает данные контекста серии, не обработанные, напрямую прочитанные из файла данных
        /// </summary>
        public RunContext SourceMeasuredValues
        {
            // The source, filtered and processed views are independent references. Nothing here
            // copies one into another, and two of them may point at the same RunContext.
            get { return sourceMeasuredValues; }
            set { sourceMeasuredValues = value; }
        }

        /// <summary>
        /// Получает данные контекста серии, в которую после обработки точек 
        /// контроля были добавлены калибровочные кривые для каждого канала контрольных точек
        /// </summary>
        public RunContext ProcessedMeasuredValues
        {
            get { return processedMeasuredValues; }
            set { processedMeasuredValues = value; }
        }

        /// <summary>
        /// Получает данные контекста серии, отфильтрованные по наличию ошибок
        /// </summary>
        public RunContext FilteredMeasuredValues
        {
            get { return filteredMeasuredValues; }
            set { filteredMeasuredValues = value; }
        }

        /// <summary>
        /// Получает словарь ВСЕХ визиток с заполненным состоянием
        /// </summary>
        public Dictionary<string, Dictionary<string, ChannelInfo>> ChannelsInfo
        {
            get { return channelsInfo; }
            // Unlike SerieValues and ConstantValues, this map is settable: assigning replaces the
            // whole map, and null is accepted.
            set { channelsInfo = value; }
        }

        /// <summary>
        /// Хранилище данных контекста серии, заполняемых анализами
        /// </summary>
        private readonly Dictionary<string, Object> serieValues = new Dictionary<string, object>();

        /// <summary>
        /// Хранилище данных контекста серии, заполняемых параметрами методики
        /// </summary>
        private readonly Dictionary<string, Object> constantValues = new Dictionary<string, object>();

        /// <summary>
        /// Получает хранилище данных контекста серии, заполняемых анализами
        /// </summary>
        public Dictionary<string, object> SerieValues
        {
            get { return serieValues; }
        }

        /// <summary>
        /// Получает хранилище данных контекста серии, заполняемых параметрами методики
        /// </summary>
        public Dictionary<string, object> ConstantValues
        {
            get { return constantValues; }
        }
    }
}
