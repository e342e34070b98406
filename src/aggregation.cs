/*
 * Two more aggregation rules built on clsAggregation: a mean that keeps a running sum in Value1
 * and a count in Value3, and a count that maps every value to one and sums them.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LorviRa
{
	public class aggMean : clsAggregation
	{
		public override string Name()
		{
			return "Mean";
		}

		public override string Description()
		{
			return "Averages a mean.";
		}

		public override string Key()
		{
			return "MEAN";
		}

		/// <summary>
		/// Does not set Value3, so the caller must start it as a boxed double (such as 0.0) before
		/// the first Combine, or the cast there throws.
		/// </summary>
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
			// Value1 null means nothing summed yet; a null input then keeps it null and stops.
			if (Value1 == null)
			{
				if (Value2 == null)
				{
					Value1 = null;
					return;
				}
				else
					Value1 = (double)Value2;
					// Reached only for a non-null Value2, since the null case returns above; this
					// counts the first value.
					Value3 = (double)Value3 + 1.0d;
			}
			else
			{
				if (Value2 == null)
				{
					Value1 = (double)Value1;
					// A null adds nothing to the sum or the count. For 2, 4, null the sum is 6
					// and the count 2, so the mean is 3.
				}
				else
				{
					Value1 = (double)Value1 + (double)Value2;
					Value3 = (double)Value3 + 1.0d;
				}
			}
		}

		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			// With no values counted Value1 stays as it is, so all-null input ends as null.
			if ((double)Value3 > 0)
				Value1 = (double)Value1 / (double)Value3;
		}
	}

	public class aggDistinct : clsAggregation
	{
		public override string Name()
		{
			return "Distinct Count";
		}

		public override string Description()
		{
			return "Calculations to count the number of distinct values.";
		}

		public override string Key()
		{
			return "DISTINCT";
		}

		public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
		{
			return null;
		}

		/// <summary>
		/// Every value counts as 1.0, so Combine's sum is the number of non-null mapped values it
		/// receives; three inputs give 3.
		/// </summary>
		public override object SingleValue(ctcDirection bDirection, object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
		{
			return 1.0d;
		}

		public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
			bFlag = false;
			if (Value1 == null)
			{
				if (Value2 == null)
				{
					Value1 = null;
					return;
				}
				else
					Value1 = (double)Value2;
			}
			else
			{
				if (Value2 == null)
				{
					Value1 = (double)Value1;
				}
				else
				{
					Value1 = (double)Value1 + (double)Value2;
				}
			}
		}

		/// <summary>
		/// The running sum is already the result, so nothing is left to do.
		/// </summary>
		public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
		{
		}
	}
}
