/*
 * Adds up the doubles fed to Combine, keeping the running total in Value1 and using no
 * colWeightedList. Base returns null, so the total starts empty. Finish does nothing, because
 * Value1 already holds the sum after the last Combine.
 */
namespace LorviRa
{
    public class aggSum : clsAggregation
    {
        public override string Name()
        {
            return "Sum";
        }

        public override string Description()
        {
            return "Combines values with addition.";
        }

        public override string Key()
        {
            return "SUM";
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
            // Null counts as no value rather than zero: null+null stays null, null+3 gives 3,
            // 2+null gives 2 and 2+3 gives 5. Starting from null, the sum therefore stays null
            // only if every value was null.
            if (Value1 == null)
            {
                if (Value2 == null)
                {
                    Value1 = null;
                }
                else
                {
                    Value1 = (double)Value2;
                }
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

        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
        }
    }
}
