/*
 * Holds two serializable double values, K and B, each 0 until set, with no logic of its own.
 */
using System;

namespace CalculationLib.GraphComponents
{
    [Serializable]
    public class GraphLine
    {
        double k, b;

        public double K
        {
            get { return k; }
            set { k = value; }
        }

        public double B
        {
            get { return b; }
            set { b = value; }
        }
    }
}
