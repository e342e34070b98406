/*
 * Folds values into a running product held in Value1, one Combine call per value, treating null as
 * absent rather than as zero. Base supplies the null starting value, and Finish leaves the product
 * as it is.
 */
using System;
using modTCOM;


namespace LorviRa
{
    /// <summary>Multiplies Values together</summary>
    public class aggMultiply : clsAggregation
    {
        public override string Name()
        {
            return "Multiply";
        }

        public override string Description()
        {
            return "Combines values with multiplication.";
        }

        public override string Key()
        {
            return "MULTIPLY";
        }

        /// <summary>Returns the base value.</summary>
        public override Object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag)
        {
            // A null start lets the first Combine take Value2 as it is, so no seed of 1 is needed.
            return null;
        }

        /// <summary>If the end user specifies no processing is to occur.</summary>
        public Object SingleValue(ctcDirection bDirection, ref Object dBaseVal, 
            ref colWeightedList cCol, ref bool bFlag)
        {
            return dBaseVal;
        }

        /// <summary>Combines two Values together.</summary>
        public override void Combine(ctcDirection bDirection, ref Object Value1, ref Object Value2, 
            ref Object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
            bFlag = false;
            // Trace: null with 3 gives 3, then 3 with 4 gives 12, then 12 with null stays 12.
            // Non-null values must be boxed doubles, since unboxing a boxed int as Double throws
            // InvalidCastException.
            if (Value1 == null)
            {
                if (Value2 == null) { Value1 = null; }
                else { Value1 = (Double)Value2; }
            }
            else
            {
                if (Value2 == null)
                {
                    Value1 = (Double)Value1;
                }
                else
                {
                    Value1 = (Double)Value1 * (Double)Value2;
                }
            }
        }

        /// <summary>Finish the loop process with some final event.</summary>
        public override void Finish(ctcDirection bDirection, ref Object Value1, ref Object Value2,
            ref Object Value3, ref colWeightedList cCol, ref bool bFlag)
        {
        }
    }
}
