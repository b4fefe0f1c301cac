/*
 * Carries a run id with its points, named run values and calibration positions keyed by string;
 * Copy builds a new instance and refills each collection entry by entry.
 */
using System;
using System.Collections.Generic;

namespace CalculationLib
{
	[Serializable]
	public class RunInfo
	{
		private long runId;
		public long RunId
		{
			get { return this.runId; }
			set { this.runId = value; }
		}
		private readonly List<PointInfo> points = new List<PointInfo>();
		public List<PointInfo> Points
		{
			get { return this.points; }
		}
		private readonly Dictionary<string, object> runValues = new Dictionary<string, object>();
		public Dictionary<string, object> RunValues
		{
			get { return runValues; }
		}

		private readonly Dictionary<string, int> calibrationPositions = new Dictionary<string, int>();
		public Dictionary<string, int> CalibrationPositions
		{
			get { return calibrationPositions; }
		}

		public RunInfo Copy()
		{
			// Delegates to the generic version with T fixed to RunInfo.
			return this.Copy<RunInfo>();
		}
		/// <summary>
		/// Приходится делать обобщенный класс, чтобы нормально скопировать потомка.
		/// </summary>
		public T Copy<T>() where T : RunInfo, new()
		{
			// The new() constraint lets a subclass get a copy of its own type, but only these base
			// members are filled; subclass fields keep their defaults.
			T runInfo = new T();
			runInfo.RunId = this.RunId;
			foreach (var pointInfo in this.points)
			{
				// The same PointInfo items are added; none is cloned.
				runInfo.Points.Add(pointInfo);
			}

			foreach (KeyValuePair<string, object> keyValuePair in runValues)
			{
				// The target dictionary starts empty and source keys are unique, so Add never
				// meets a duplicate; values are the same object references.
				runInfo.runValues.Add(keyValuePair.Key, keyValuePair.Value);
			}

			foreach (KeyValuePair<string, int> keyValuePair in calibrationPositions)
			{
				runInfo.calibrationPositions.Add(keyValuePair.Key, keyValuePair.Value);
			}

			return runInfo;
		}
	}
}
