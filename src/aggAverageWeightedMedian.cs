/*
 * Weighted-median aggregation. Combine adds each non-null item, with weight 1.0, to the list that
 * Base creates. Finish picks between the two middle values by the weight GetWeight reports for
 * each: the heavier one wins, and equal weights fall back to their mean. A single middle value is
 * returned as it is, and the list is cleared and its reference nulled afterwards.
 */
using System;
namespace LorviRa
{
	public class aggAverageWeightedMedian : clsAggregation
	{
		public override string Name()
		{
			return "Average Weighted Median";
		}
		public override string Description()
		{
			return "Selects the median number in a unique set, resolving ties by considering the mode of the two, or as a last resort taking the mean of the two medians.";
		}
		public override string Key()
		{
			return "AVERAGEWEIGHTEDMEDIAN";
		}
		public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			cCol = new colWeightedList();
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
				cCol.Add(System.Convert.ToDouble(Value2), 1.0);
			}
		}
		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			// A null from GetMidValues gives a null result.
			object[] midValues = cCol.GetMidValues();
			if (midValues == null)
			{
				Value1 = null;
			}
			else
			{
				if (midValues.Length > 1)
				{
					object[] weights = new object[]
					{
						cCol.GetWeight(System.Convert.ToDouble(midValues[0])),
						cCol.GetWeight(System.Convert.ToDouble(midValues[1]))
					};
					// For example, middle values 4 and 6 with weights 3 and 1 give 4; with equal
					// weights they give 5.0.
					if (System.Convert.ToDouble(weights[0]) > System.Convert.ToDouble(weights[1]))
					{
						Value1 = System.Convert.ToDouble(midValues[0]);
					}
					else
					{
						if (System.Convert.ToDouble(weights[1]) > System.Convert.ToDouble(weights[0]))
						{
							Value1 = System.Convert.ToDouble(midValues[1]);
						}
						else
						{
							Value1 = (System.Convert.ToDouble(midValues[0]) + System.Convert.ToDouble(midValues[1])) / 2.0;
						}
					}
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
