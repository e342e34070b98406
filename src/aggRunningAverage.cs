/*
 * Folds values pairwise into a running average. Combine replaces Value1 with the mean of Value1
 * and Value2, and treats a null on either side as absent. Base yields null, SingleValue passes its
 * input straight through, and Finish does nothing. The result is whatever the last Combine left in
 * Value1.
 */
using System;
using modTCOM;

namespace LorviRa
{
    public class aggRunningAverage : clsAggregation
    {

        public override string Name()
        {
            return "Running Average";
        }

        public override string Description()
        {
            return "Combines all pairs as a running average.";
        }

        public override string Key()
        {
            return "RUNNINGAVERAGE";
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
            // Value1 is null and stays null only when both inputs are null. Otherwise a null side
            // is ignored. The casts unbox, so a value boxed as anything other than Double throws
            // InvalidCastException.
            if (Value1 == null)
            {
                if (Value2 == null)
                {
                    Value1 = null;
                    return;
                }
                else
                {
                    Value1 = (Double)Value2;
                }
            }
            else
            {
                if (Value2 == null)
                {
                    Value1 = (Double)Value1;
                }
                else
                {
                    // Each step halves the previous result, so later values weigh more. For
                    // example, 2, 4, 8 gives (2+4)/2=3, then (3+8)/2=5.5, not the plain mean of
                    // about 4.67.
                    Value1 = ((Double)Value1 + (Double)Value2) / 2.0;
                }
            }


        }

        public override void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
        }


    }
}
