/*
 * Low-mode aggregation. Combine adds each non-null item, with weight 1.0, to the list made by
 * Base. Finish takes the values GetHighWeightedValues returns and keeps the smallest when there
 * are several. A null from that call gives a null result. The list is cleared and the caller's
 * reference nulled at the end, so the next run needs its own Base call.
 */
using System;
namespace LorviRa
{
	public class aggLowMode : clsAggregation
	{
		public override string Name()
		{
			return "Low Mode";
		}
		public override string Description()
		{
			return "Selects the mode in a unique set, resolving ties taking the low value.";
		}
		public override string Key()
		{
			return "LOWMODE";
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
			object[] highWeightedValues = cCol.GetHighWeightedValues();
			if (highWeightedValues == null)
			{
				Value1 = null;
			}
			else
			{
				if (highWeightedValues.Length > 1)
				{
					Value1 = null;
					// Value1 starts null so the first candidate seeds it, and each smaller
					// candidate then replaces it; for example, candidates 7, 2 and 5 leave 2.
					foreach (object candidate in highWeightedValues)
					{
						if (Value1 == null)
						{
							Value1 = System.Convert.ToDouble(candidate);
						}
						else
						{
							if (System.Convert.ToDouble(candidate) < System.Convert.ToDouble(Value1))
							{
								Value1 = System.Convert.ToDouble(candidate);
							}
						}
					}
				}
				else
				{
					Value1 = System.Convert.ToDouble(highWeightedValues[0]);
				}
			}
			cCol.Clear();
			cCol = null;
		}
	}
}
