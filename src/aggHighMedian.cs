using System;
using modTCOM;

namespace LorviRa
{
    /// <summary>
    /// Selects the median number in a list, resolving ties by taking the high median.
    /// </summary>
    public class aggHighMedian : clsAggregation
    {
        public override string Name()
        {
            // Name and Description are display text; Key returns the identifier for this rule.
            return "High Median";
        }

        public override string Description()
        {
            return "Selects the median number in a list, resolving ties by taking the high median.";
        }

        public override string Key()
        {
            return "HIGHMEDIAN";
        }

        public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
        {
            // create a new collection that is sorted
            cCol = new colWeightedList(true);
            //return to no value;
            return null;
        }

        /// <summary>
        /// This method is not an override, so it is reached only through this type.
        /// </summary>
        public object SingleValue(ctcDirection bDirection, ref object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
        {
            //if we have a single child value return it
            return dBaseVal;
        }

        public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            //now we have more than one value
            bFlag = false;

            //check to see if the child has a null value
            if (Value2 != null)
            {
                // Values are stored as double, so a non-null child that is not a boxed double
                // makes this unboxing cast throw. Weights are not passed, so every child counts
                // equally.
                cCol.Add((double)Value2, null);
            }
        }

        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            // read the middle values back out
            Object[] dMids = cCol.GetMidValues();
            //check to see if there are no middle values
            if (dMids == null)
            {
                // No non-null child values were collected, so the result stays empty.
                Value1 = null;
            }
            else if (dMids.Length > 1)
            {
                //if there are more midway values,
                // choose the higher median
                if ((double)dMids[0] > (double)dMids[1])
                {
                    // With two middle values the larger one wins whatever order GetMidValues
                    // returns them in, e.g. mids 4 and 7 give 7.
                    Value1 = (double)dMids[0];
                }
                else
                {
                    Value1 = (double)dMids[1];
                }

            }
            else
            {
                // otherwise use the value closest to the middle
                Value1 = (double)dMids[0];
            }

            //cleaup sorted collection;
            cCol.Clear();
            // Finish always clears and releases the collection, so Base must create a new one
            // before the next aggregation.
            cCol = null;
        }

    }
}
