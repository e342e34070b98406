/*
 * Weighted-median aggregation that resolves ties downward. Combine adds each non-null item, with
 * weight 1.0, to the list from Base. Finish compares the weights GetWeight reports for the two
 * middle values: the heavier one wins, and with equal weights the smaller value is taken. A single
 * middle value, or a null from GetMidValues, passes straight through as the result. The list is
 * cleared and its reference nulled afterwards.
 */
using System;
namespace LorviRa
{
	public class aggLowWeightedMedian : clsAggregation
	{
		public override string Name()
		{
			return "Low Weighted Median";
		}
		public override string Description()
		{
			return "Selects the median number in a unique set, resolving ties by considering the mode of the two, or as a last resort taking the low median.";
		}
		public override string Key()
		{
			return "LOWWEIGHTEDMEDIAN";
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
					// For example, middle values 4 and 6 with weights 1 and 2 give 6; with equal
					// weights they give 4.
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
							// When the two middle values are equal, the second is taken, which is
							// the same number.
							if (System.Convert.ToDouble(midValues[0]) < System.Convert.ToDouble(midValues[1]))
							{
								Value1 = System.Convert.ToDouble(midValues[0]);
							}
							else
							{
								Value1 = System.Convert.ToDouble(midValues[1]);
							}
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
