/*
 * String-keyed dictionary of clsAggregation instances, with only a default constructor.
 */
using System.Collections.Generic;

namespace LorviRa
{
    public class colAggregations : Dictionary<string, clsAggregation>
    {
        public colAggregations()
            : base()
        { }

    }
}
