/*
 * Finds the median of the doubles fed to Combine, taking the smaller value when there are two
 * middle values. Base must run first to create the colWeightedList, which is built with true.
 * Combine adds each non-null value with a null weight. Finish reads the middle values from the
 * list and writes the result to Value1. It then clears the list and nulls the caller's cCol, so
 * each run needs a fresh Base.
 */
namespace LorviRa
{
    public class aggLowMedian : clsAggregation
    {
        #region Aggregation Definition

        public override string Name()
        {
            return "Low Median";
        }

        public override string Description()
        {
            return "Selects the median number in a list, resolving ties by taking the low medians.";
        }

        public override string Key()
        {
            return "LOWMEDIAN";
        }

        #endregion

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
                // Value2 must hold a boxed double, or the cast throws.
                cCol.Add((double)Value2, null);
            }
        }

        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            object[] objs = cCol.GetMidValues();
            if (objs == null)
            {
                Value1 = null;
            }
            else
            {
                // if more than one then get low of the medians
                if (objs.Length > 1)
                {
                    // Only the first two entries are compared, e.g. {6.0, 4.0} gives 4.0.
                    if ((double)objs[0] < (double)objs[1])
                    {
                        Value1 = (double)objs[0];
                    }
                    else
                    {
                        Value1 = (double)objs[1];
                    }
                }
                else
                {
                    Value1 = (double)objs[0];
                }
            }
            cCol.Clear();
            cCol = null;
        }
    }
}
