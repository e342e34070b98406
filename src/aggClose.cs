/*
 * Close aggregation: keeps the last non-null value met in walking order, with no list and no
 * finishing step.
 */
using System;
namespace LorviRa
{
	public class aggClose : clsAggregation
	{
		public override string Name()
		{
			return "Close";
		}
		public override string Description()
		{
			return "Selects the ending numerical value.";
		}
		public override string Key()
		{
			return "CLOSE";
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
			// A null item never replaces a held value, and any other item replaces it. Walking
			// forward over 2, 5, 7 therefore ends with 7, and walking backward ends with 2.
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
			else if (Value2 != null)
			{
				Value1 = System.Convert.ToDouble(Value2);
			}
		}
		/// <summary>
		/// Value1 already holds the result when the walk ends.
		/// </summary>
		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
		}
	}
}
