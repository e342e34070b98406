/*
 * Declares the aggregation contract and the enums passed to it. In aggHighMode, aggLowMedian and
 * aggSum, Base prepares any colWeightedList state, Combine folds the incoming Value2 into Value1
 * or into cCol, and Finish leaves the result in Value1. Callers therefore run Base, then Combine
 * once per value, then Finish. Every method also takes a ctcDirection and a bFlag, and the Combine
 * implementations set bFlag to false.
 */
using System.Collections.Generic;
using System;

namespace LorviRa
{
    public interface IclsAggregation
    {
        string Name();
        string Description();
        string Key();
        object _Base(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag);
        object Base(ctcDirection bDirection, ref colWeightedList cCol, ref bool bFlag);
        object _SingleValue(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, object dBaseVal, ref colWeightedList cCol, ref bool bFlag);
        object SingleValue(ctcDirection bDirection, object dBaseVal, ref colWeightedList cCol, ref bool bFlag);
        void _Combine(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag);
        void Combine(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag);
        void _Finish(bool bUseCallingType, ref clsAggregation aCallingType, ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag);
        void Finish(ctcDirection bDirection, ref object Value1, ref object Value2, ref object Value3, ref colWeightedList cCol, ref bool bFlag);
    }

    /// <summary>
    /// Each named member except Undefined is a distinct power of two, so members can be OR-ed
    /// together as flags.
    /// </summary>
    public enum ctcAggregation {
        Undefined = 0x0,
        Distinct = 0x1,
        Sum = 0x2,
        Multiply = 0x4,
        Mean = 0x8,
        Median = 0x10,
        Mode = 0x20,
        High = 0x80,
        Low = 0x100,
        Open = 0x200,
        Close = 0x400,
        RunningAverage = 0x800,
        SumOfSquares = 0x1000,
        SumOfCubes = 0x2000,
        RunningSquares = 0x4000,
        RunningCubes = 0x8000
    }

    public enum ctcDirection {
        Undefined,
        Forward,
        Backward
    }

    public enum ctcType {
        Auto,
        List,
        Single
    }
}
