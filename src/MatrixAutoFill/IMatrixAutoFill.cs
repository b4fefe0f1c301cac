/*
 * Contract for building one ResultValue from SourceValue items and a test id.
 */
using System.Collections.Generic;

namespace CalculationLib.MatrixAutoFill
{
	public interface IMatrixAutoFill
	{
		bool IsForEnumTest { get; }
		List<string> NeedValues { get; }
		ResultValue MakeValue(List<SourceValue> sourceValues, long idTest);
	}
}
