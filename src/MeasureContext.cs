/*
 * Holds one measurement's data: point contexts keyed by string, plus the patient's age, sex and
 * biomaterial description.
 */
using System;
using System.Collections.Generic;

namespace CalculationLib
{
    [Serializable]
    public class MeasureContext
    {
        /// <summary>
        /// Created once and exposed by reference only, so callers add and remove points in place.
        /// Keys are not checked here.
        /// </summary>
        private readonly Dictionary<string, PointContext> points = new Dictionary<string, PointContext>();
        
        /// <summary>
        /// словарь для измерения
        /// </summary>
        public Dictionary<string, PointContext> Points
        {
            get { return points; }
        }

        /// <summary>
        /// Stays 0 until set, and no range check is applied.
        /// </summary>
        int age;
        /// <summary>
        /// Возраст пациента.
        /// </summary>
        public int Age
        {
            get { return age; }
            set { age = value; }
        }

        /// <summary>
        /// Starts as the E_Sex member whose underlying value is 0.
        /// </summary>
        E_Sex sex;
        /// <summary>
        /// Пол пациента.
        /// </summary>
        public E_Sex Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        string biomaterial;
        /// <summary>
        /// Описание исследуемого биоматериала (кровь, моча).
        /// </summary>
        public string Biomaterial
        {
            get { return biomaterial; }
            set { biomaterial = value; }
        }
    }
}
