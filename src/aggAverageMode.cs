namespace LorviRa
{
    /// <summary>
    /// aggAverageMode Class is an aggregation model that retrieves the
    /// return of the mode of an aggregation, finding the average value
    /// amongst tied values. i.e. 1,1,2,2,3,3 all count 2 times, it
    /// will return 2 (the average) instead of the highest.
    /// </summary>
    public class aggAverageMode : clsAggregation
    {
        /// <summary>
        /// This aggregation gathers every value into a weighted list and reports the mode,
        /// averaging the values when there is a tie.
        /// </summary>
        public override string Name()
        {
            return "Average Mode";
        }

        public override string Description()
        {
            return "Selects the mode in a unique set, resolving ties taking the average.";
        }

        public override string Key()
        {
            return "AVERAGEMODE";
        }

        // Construct aggregation (returning object required for start values)
        public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
        {
            // A new weighted list is created for each run, and Finish clears it and sets it to
            // null.
            cCol = new colWeightedList();
            return null;
        }

        // Construct aggregation for only one value
        public object SingleValue(ctcDirection bDirection, ref object dBaseVal, ref colWeightedList cCol, ref bool bFlag)
        {
            return dBaseVal;
        }

        // Combine aggregation
        public override void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            bFlag = false;
            if (Value2 != null)
            {
                // Each value that is not null counts once, so ties come from equal counts.
                cCol.Add((double)Value2, 1);
            }
        }

        // Finish aggregation and return actual value
        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            object[] cObjA = cCol.GetHighWeightedValues();
            // A null result from GetHighWeightedValues gives a null aggregate.
            if (cObjA == null)
            {
                Value1 = null;
            }
            else if (cObjA.Length > 1)
            {
                // Tied values are averaged, for example 1, 2 and 3 each appearing twice gives
                // (1+2+3)/3 = 2.
                Value1 = 0d;
                foreach (object o in cObjA) Value1 = (double)Value1 + (double)o;
                Value1 = (double)Value1 / cObjA.Length;
            }
            else
            {
                Value1 = (double)cObjA[0];
            }

            cCol.Clear();
            cCol = null;
        }
    }
}
