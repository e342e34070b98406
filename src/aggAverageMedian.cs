/*
 * Median aggregation. Base creates a new colWeightedList, and Combine adds each non-null item to
 * it without a weight. Finish reads the middle values and averages them when GetMidValues returns
 * more than one. The list is cleared and the caller's reference nulled at the end, so each run
 * needs its own Base call.
 */
using System;
namespace LorviRa
{
	public class aggAverageMedian : clsAggregation
	{
		public override string Name()
		{
			return "Average Median";
		}
		public override string Description()
		{
			return "Selects the median number in a list, resolving ties by taking the mean of the two medians.";
		}
		public override string Key()
		{
			return "AVERAGEMEDIAN";
		}
		public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			cCol = new colWeightedList(true);
			return null;
		}
		public object SingleValue(ctcDirection bDirection, ref object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
		{
			return dBaseVal;
		}
		public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			bFlag = false;
			if (Value2 != null)
			{
				cCol.Add(System.Convert.ToDouble(Value2), null);
			}
		}
		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			object[] midValues = cCol.GetMidValues();
			// A null from GetMidValues gives a null result.
			if (midValues == null)
			{
				Value1 = null;
			}
			else
			{
				if (midValues.Length > 1)
				{
					// Two middle values are averaged; for example, 3 and 6 give 4.5.
					Value1 = (System.Convert.ToDouble(midValues[0]) + System.Convert.ToDouble(midValues[1])) / 2.0;
				}
				else
				{
					Value1 = System.Convert.ToDouble(midValues[0]);
				}
			}
			cCol.Clear();
			cCol = null;
		}
	}
}
