/*
 * Holds a serializable pair of double coordinates, X and Y, with plain get and set access. Both
 * start at 0.
 */
using System;

namespace CalculationLib.GraphComponents
{
    /// <summary>
    /// Точка на графике.
    /// </summary>
    [Serializable]
    public class GraphPoint
    {
        // координаты
        double x, y;

        public double X
        {
            get { return x; }
            set { x = value; }
        }

        public double Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
