namespace LorviRa
{
    /// <summary>
    /// aggHighAntiMode Class is an aggregation model that retrieves the
    /// return of the anti-mode of an aggregation, finding the high value
    /// amongst tied values.
    /// </summary>
    public class aggHighAntiMode : clsAggregation
    {
        /// <summary>
        /// This aggregation reports the least frequent value, and a tie is settled by the highest
        /// of the tied values.
        /// </summary>
        public override string Name()
        {
            return "High Anti Mode";
        }

        public override string Description()
        {
            return "Selects the anti-mode in a unique set, resolving ties taking the high value.";
        }

        public override string Key()
        {
            return "HIGHANTIMODE";
        }

        // Construct aggregation (returning object required for start values)
        public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
        {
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
                // Each value that is not null adds a weight of 1 to its own entry.
                cCol.Add((double)Value2, 1);
            }
        }

        // Finish aggregation and return actual value
        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            // GetLowWeightedValues returns the values that share the lowest count.
            object[] cObjA = cCol.GetLowWeightedValues();
            if (cObjA == null)
            {
                Value1 = null;
            }
            else if (cObjA.Length > 1)
            {
                Value1 = null;
                // The loop keeps the largest value, so for tied values 4, 9 and 7 the result is 9.
                foreach (double o in cObjA)
                {
                    if (Value1 == null)
                        Value1 = o;
                    else
                        if (o > (double)Value1)
                            Value1 = o;
                }
            }
            else
            {
                Value1 = (double)cObjA[0];
            }

            // The list is cleared and dropped, so the next run needs a new Base call.
            cCol.Clear();
            cCol = null;
        }
    }
}
