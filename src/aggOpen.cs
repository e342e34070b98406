/*
 * Keeps the first non-null value of a sequence as the aggregate. Each Combine call copies Value2
 * into Value1 only while Value1 is still null, and Finish leaves Value1 as it is, so the order of
 * the Combine calls decides the result.
 */
namespace LorviRa
{
    public class aggOpen : clsAggregation
    {
        public override string Name()
        {
            return "Open";
        }

        public override string Description()
        {
            return "Selects the starting numerical value.";
        }

        public override string Key()
        {
            return "OPEN";
        }

        // Construct aggregation (returning object required for start values)
        public override object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
        {
            // No weighted list is created here, as neither Combine nor Finish in this class uses
            // cCol.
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
            // Once Value1 holds a value, later values are ignored; for example, combining null, 5,
            // then 7 into a null Value1 leaves 5.
            if (Value1 == null)
            {
                if (Value2 == null)
                {
                    Value1 = null;
                }
                else
                {
                    Value1 = Value2;
                }
            }
        }

        // Finish aggregation and return actual value
        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {

        }
    }
}
