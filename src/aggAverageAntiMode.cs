namespace LorviRa
{
    /// <summary>
    /// aggAverageAntiMode Class is an aggregation model that retrieves the
    /// return of the anti-mode of an aggregation, finding the average value
    /// amongst tied values.
    /// </summary>
    public class aggAverageAntiMode : clsAggregation
    {
        /// <summary>
        /// This aggregation reports the least frequent value, and a tie is settled by averaging the
        /// tied values.
        /// </summary>
        public override string Name()
        {
            return "Average Anti Mode";
        }

        public override string Description()
        {
            return "Selects the anti-mode in a unique set, resolving ties taking the average.";
        }

        public override string Key()
        {
            return "AVERAGEANTIMODE";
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
                cCol.Add((double)Value2, 1);
            }
        }

        // Finish aggregation and return actual value
        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            object[] cObjA = cCol.GetLowWeightedValues();
            if (cObjA == null)
            {
                Value1 = null;
            }
            else if (cObjA.Length - 1 > 0)
            {
                Value1 = 0d;
                // Nulls are skipped in the sum but still count in the divisor, so tied values 2, 4
                // and null give 6/3 = 2.
                foreach (object o in cObjA) if (o != null) Value1 = (double)Value1 + (double)o;
                Value1 = (double)Value1 / cObjA.Length;
            }
            else
            {
                // With a single least frequent value, that value is returned unchanged.
                Value1 = cObjA[0];
            }

            cCol.Clear();
            cCol = null;
        }
    }
}
