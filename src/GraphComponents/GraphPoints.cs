/*
 * Wraps a list of GraphPoint objects that starts empty. The setter replaces the whole list.
 */
using System;
using System.Collections.Generic;

namespace CalculationLib.GraphComponents
{
    [Serializable]
    public class GraphPoints
    {
        List<GraphPoint> points = new List<GraphPoint>();

        public List<GraphPoint> Points
        {
            get { return points; }
            set { points = value; }
        }
    }
}
