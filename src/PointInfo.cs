using System;
using System.ComponentModel;

namespace CalculationLib
{
    /// <summary>
    /// Информация о точке
    /// </summary>
    [Serializable]
    public class PointInfo : INotifyPropertyChanged
    {
        int position;
        /// <summary>
        /// Позиция кюветы в кассете
        /// </summary>
        public int Position
        {
            get { return position; }
            set
            {
                position = value;
                // PropertyChanged is raised on every assignment, even when the value is unchanged.
                NotifyPropertyChanged("Position");
            }
        }

        string name;
        /// <summary>
        /// Имя точки.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                NotifyPropertyChanged("Name");
            }
        }

        PointContext pointResults;
        /// <summary>
        /// Содержит данные для точки (результаты измерений, калибровочные зависимости и т.д.)
        /// </summary>
        public PointContext PointResults
        {
            get { return pointResults; }
            set
            {
                // Only replacing the PointContext notifies. Changes made inside the existing
                // context raise nothing, since PointContext has no events.
                pointResults = value;
                NotifyPropertyChanged("PointResults");
            }
        }

        E_PointType pointType;
        /// <summary>
        /// Тип точки
        /// </summary>
        public E_PointType PointType
        {
            get { return pointType; }
            set
            {
                pointType = value;
                NotifyPropertyChanged("PointType");
            }
        }

        string color;
        /// <summary>
        /// Цвет точки
        /// </summary>
        public string Color
        {
            // Kept as a string, with no format check.
            get { return color; }
            set
            {
                color = value;
                NotifyPropertyChanged("Color");
            }
        }

        /// <summary>
        /// расширенный номер позиции теста (кюветы)
        /// </summary>
        string positionName;

        /// <summary>
        /// Получает или устанавливает расширенный номер позиции теста (кюветы)
        /// </summary>
        public string PositionName
        {
            // Unlike the other properties, setting PositionName raises no PropertyChanged, so
            // bindings are not refreshed by it.
            get { return positionName; }
            set { positionName = value; }
        }

        /// <summary>
        /// Событие изменения свойства
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// метод вызова события изменения свойства
        /// </summary>
        /// <param name="propertyName">имя свойства - для сообщения</param>
        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, and invoking it would throw.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
