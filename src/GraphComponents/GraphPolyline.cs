/*
 * Adds nothing to GraphPoints and only gives the same point list its own serializable type.
 */
using System;

namespace CalculationLib.GraphComponents
{
    [Serializable]
    public class GraphPolyline : GraphPoints
    {

    }
}
