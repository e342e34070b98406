/*
 * Maximum aggregation. Combine keeps the larger of the held value and each non-null item, as a
 * double. Base starts from null and Finish has nothing to do.
 */
using System;
namespace LorviRa
{
	public class aggHigh : clsAggregation
	{
		public override string Name()
		{
			return "High";
		}
		public override string Description()
		{
			return "Selects the highest numerical value.";
		}
		public override string Key()
		{
			return "HIGH";
		}
		public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			return null;
		}
		public object SingleValue(ctcDirection bDirection, ref object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
		{
			return dBaseVal;
		}
		public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			bFlag = false;
			// The first non-null item becomes the held value. After that, an item replaces it only
			// when strictly greater; for example, 3, 8, 5 ends at 8.
			if (Value1 == null)
			{
				if (Value2 == null)
				{
					Value1 = null;
				}
				else
				{
					Value1 = System.Convert.ToDouble(Value2);
				}
			}
			else if (Value2 == null)
			{
				// A null item leaves the held value in place, only converted to double.
				Value1 = System.Convert.ToDouble(Value1);
			}
			else
			{
				if (System.Convert.ToDouble(Value2) > System.Convert.ToDouble(Value1))
				{
					Value1 = System.Convert.ToDouble(Value2);
				}
			}
		}
		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
		}
	}
}
