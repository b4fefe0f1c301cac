/*
 * Checks that RunInfo.Copy gives a subclass instance with new collections holding the same
 * entries, and that PointInfo reports each property it sets by name.
 */
using System.Collections.Generic;
using Xunit;

namespace CalculationLib.Tests
{
    public class RunInfoTests
    {
        /// <summary>
        /// An empty subclass shows that Copy&lt;T&gt; creates the requested derived type, not a
        /// plain RunInfo.
        /// </summary>
        class LabRunInfo : RunInfo
        {
        }

        [Fact]
        public void CopyOfASubclassFillsNewContainers()
        {
            LabRunInfo source = new LabRunInfo { RunId = 42 };
            PointInfo point = new PointInfo { Name = "A1" };
            source.Points.Add(point);
            source.RunValues["Mix"] = 1.5;
            source.CalibrationPositions["Calibrator"] = 3;

            LabRunInfo copy = source.Copy<LabRunInfo>();

            Assert.Equal(42, copy.RunId);
            Assert.NotSame(source.Points, copy.Points);
            // The points list is new but its PointInfo items are the same objects, so the copy is
            // shallow at that level.
            Assert.Same(point, Assert.Single(copy.Points));
            Assert.NotSame(source.RunValues, copy.RunValues);
            Assert.Equal(source.RunValues, copy.RunValues);
            Assert.NotSame(source.CalibrationPositions, copy.CalibrationPositions);
            Assert.Equal(source.CalibrationPositions, copy.CalibrationPositions);
        }

        [Fact]
        public void PointInfoNamesTheChangedProperty()
        {
            PointInfo point = new PointInfo();
            List<string> changed = new List<string>();
            point.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // Each setter raises one PropertyChanged, and the names arrive in the order the
            // properties were assigned.
            point.Position = 1;
            point.Name = "A1";
            point.PointResults = new PointContext();
            point.PointType = E_PointType.Control;
            point.Color = "Red";

            Assert.Equal(new[] { "Position", "Name", "PointResults", "PointType", "Color" }, changed);
        }
    }
}
