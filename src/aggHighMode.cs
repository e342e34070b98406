/*
 * Finds the most frequent value among the doubles fed to Combine, breaking ties by taking the
 * largest value. Base must run first, because it creates the colWeightedList that Combine adds
 * each non-null value to with weight 1. Finish asks the list for its highest-weighted values and
 * writes the chosen one to Value1. It then clears the list and sets the caller's cCol to null, so
 * each run needs a fresh Base.
 */
namespace LorviRa
{
    public class aggHighMode : clsAggregation
    {
        public override string Name()
        {
            return "High Mode";
        }

        public override string Description()
        {
            return "Selects the mode in a unique set, resolving ties taking the high value.";
        }

        public override string Key()
        {
            return "HIGHMODE";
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
                // Value2 must hold a boxed double; any other boxed type makes the cast throw
                // InvalidCastException.
                cCol.Add((double)Value2, 1d);
            }
        }

        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            object[] objs = cCol.GetHighWeightedValues();
            if (objs == null)
            {
                Value1 = null;
            }
            // if more than one then get the highest
            else if (objs.Length > 1)
            {
                // On a tie the largest value wins, e.g. {2.0, 7.0, 4.0} gives 7.0.
                Value1 = null;
                foreach (object dVal in objs)
                {
                    if (Value1 == null)
                    {
                        Value1 = (double)dVal;
                    }
                    else if ((double)dVal > (double)Value1)
                    {
                        Value1 = (double)dVal;
                    }
                }
            }
            else
            {
                Value1 = (double)objs[0];
            }
            cCol.Clear();
            cCol = null;
        }
    }
}
