/*
 * Keeps a list of numeric values that each carry a weight, in one of two modes chosen at
 * construction. In keyed mode each value is stored once under its ToString() text, and repeat Add,
 * Subtract, Multiply and Divide calls change that one entry's weight. In single-storage mode each
 * Add appends a separate unkeyed entry. The sort methods reorder the shared collection in place
 * through Swap. The high and low scans walk it through Entries, and the middle lookups sort it
 * first and then pick positions from the sorted order, so they leave the list reordered.
 */
namespace LorviRa {
    /// <summary>
    /// Every item in the collection is a clsWeightedValue, and every reader casts to that type.
    /// Positions are read from 1 to Count, as DisplayStructure and the sort loops show.
    /// </summary>
    public class colWeightedList {
        /// <summary>
        /// Store shared by all members; keyed entries use value.ToString() as their key.
        /// </summary>
        private clsCollection c;
        /// <summary>
        /// True means every Add creates a new entry with no key; false means equal values share one
        /// keyed entry whose weight is accumulated.
        /// </summary>
        private bool m_SingleStorage;
        /// <summary>
        /// Counts the value once, with a weight of 1.
        /// </summary>
        public void Add(double value) {
            Add(value, 1d);
        }
        /// <summary>
        /// In keyed mode a repeat value adds to the stored weight instead of making a second entry:
        /// Add(2.5, 1) then Add(2.5, 3) leaves a single entry for 2.5 with weight 4.
        /// </summary>
        public void Add(double value, double weight) {
            if (m_SingleStorage) { c.Add(new clsWeightedValue(value, weight), null, null, null); } else {
                // Two doubles merge only when their default ToString text is the same, so the
                // current culture's number format decides which values count as equal.
                if (c.Contains(value.ToString())) { ((clsWeightedValue)c[value.ToString()].Value).weight = (double)((clsWeightedValue)c[value.ToString()].Value).weight + weight; } else { c.Add(new clsWeightedValue(value, weight), value.ToString(), null, null); }
            }
        }
        /// <summary>
        /// Same as the double overload, but the weight is kept as given; merging unboxes it with
        /// (double), so a repeat value needs a boxed double weight or the cast throws.
        /// </summary>
        public void Add(double value, object weight) {
            if (m_SingleStorage) { c.Add(new clsWeightedValue(value, weight), null, null, null); } else {
                if (c.Contains(value.ToString())) { ((clsWeightedValue)c[value.ToString()].Value).weight = (double)((clsWeightedValue)c[value.ToString()].Value).weight + (double)weight; } else { c.Add(new clsWeightedValue(value, weight), value.ToString(), null, null); }
            }
        }
        /// <summary>
        /// The key is value.ToString() for any object, but the scans and sorts later unbox value as
        /// double, so non-double values fail there.
        /// </summary>
        public void Add(object value, object weight) {
            if (m_SingleStorage) { c.Add(new clsWeightedValue(value, weight), null, null, null); } else {
                if (c.Contains(value.ToString())) { ((clsWeightedValue)c[value.ToString()].Value).weight = (double)((clsWeightedValue)c[value.ToString()].Value).weight + (double)weight; } else { c.Add(new clsWeightedValue(value, weight), value.ToString(), null, null); }
            }
        }
        /// <summary>
        /// Empties the store but keeps the mode chosen at construction.
        /// </summary>
        public void Clear() {
            c.Clear();
        }
        /// <summary>
        /// Divides by 1, which leaves an existing weight unchanged; a missing value is added with
        /// weight 1.
        /// </summary>
        public void Divide(double value) {
            Divide(value, 1d);
        }
        /// <summary>
        /// Works only through the value key, whatever the mode.
        /// </summary>
        public void Divide(double value, double weight) {
            if (c.Contains(value.ToString())) { ((clsWeightedValue)c[value.ToString()].Value).weight = (double)((clsWeightedValue)c[value.ToString()].Value).weight / weight; } else {
                // A missing value starts at 1 / weight, as if it had weight 1 and was then
                // divided: Divide(4, 2) on an empty list stores 4 with weight 0.5.
                c.Add(new clsWeightedValue(value, 1d / weight), value.ToString(), null, null);
            }
        }
        /// <summary>
        /// Multiplies by 1, so an existing weight stays the same; a missing value is added with
        /// weight 1.
        /// </summary>
        public void Multiply(double value) {
            Multiply(value, 1d);
        }
        /// <summary>
        /// A missing value is added with the multiplier itself as its weight, as if its weight had
        /// been 1 before.
        /// </summary>
        public void Multiply(double value, double weight) {
            if (c.Contains(value.ToString())) { ((clsWeightedValue)c[value.ToString()].Value).weight = (double)((clsWeightedValue)c[value.ToString()].Value).weight * weight; } else {
                c.Add(new clsWeightedValue(value, weight), value.ToString(), null, null);
            }
        }
        /// <summary>
        /// Takes 1 off the value's weight; a missing value is added with weight -1.
        /// </summary>
        public void Subtract(double value) {
            Subtract(value, 1d);
        }
        public void Subtract(double value, double weight) {
            if (c.Contains(value.ToString())) { ((clsWeightedValue)c[value.ToString()].Value).weight = (double)((clsWeightedValue)c[value.ToString()].Value).weight - weight; } else {
                // A missing value starts at the negated weight, as if it had weight 0 before:
                // Subtract(7, 2) on an empty list stores 7 with weight -2.
                c.Add(new clsWeightedValue(value, -weight), value.ToString(), null, null);
            }
        }
        /// <summary>
        /// Removes the whole entry, whatever its weight; a value with no entry is ignored.
        /// </summary>
        public void Remove(double value) {
            if (c.Contains(value.ToString())) {
                c.Remove(value.ToString());
            }
        }
        /// <summary>
        /// Exchanges the items at two positions by removing them and re-inserting them, using
        /// positional Add calls. Each item goes back under its value key, or under no key in
        /// single-storage mode, so keyed lookups still find it after the move. The sorts only pass
        /// adjacent positions (i, i + 1).
        /// </summary>
        private void Swap(int index1, int index2) {
            if (index1 == index2)
                return;
            //' do a true swap
            clsWeightedValue temp1;
            int temp2;
            // Puts the larger position in index1, so the item at the higher position is taken out
            // first and the lower position still names the same item.
            if (index2 > index1) {
                //' check wich index being swapped is lower
                temp2 = index1;
                index1 = index2;
                index2 = temp2;
            }
            //' save the value of index1
            temp1 = (clsWeightedValue)c[index1].Value;
            //' remove index1
            c.Remove(index1);
            //' add index1 at index2
            c.Add(temp1, m_SingleStorage ? null : temp1.value.ToString(), index2, null);
            //' restore our values
            temp1 = (clsWeightedValue)c[index2 + 1].Value;
            //' remove index2
            c.Remove(index2 + 1);
            //' add index2 at index1
            c.Add(temp1, m_SingleStorage ? null : temp1.value.ToString(), index1, null);
        }
        /// <summary>
        /// Sort Values from highest to lowest
        /// </summary>
        public void SortValueHighToLow() {
            // Bubble sort: each pass runs from the end toward the front, and passes repeat until
            // one makes no swap. The strict comparison never swaps equal values, so the loop ends.
            // For example, values 1,3,2 become 3,1,2 and then 3,2,1.
            if (c.Count > 1) {
                int i = 0;
                bool swapped;
                //' go through all elements in the array
                do {
                    swapped = false;
                    //' go from the last element forward
                    for (i = c.Count - 1; i >= 1; i--) {
                        if ((double)((clsWeightedValue)c[i].Value).value < (double)((clsWeightedValue)c[i + 1].Value).value) {
                            //' swap 2 values if out of order
                            Swap(i, i + 1);
                            swapped = true;
                        }
                    }
                } while (swapped == true);
            }
        }
        /// <summary>
        /// Sort Values from lowest to highest
        /// </summary>
        public void SortValueLowToHigh() {
            // Same bubble sort in ascending order. For example, 3,1,2: the first pass swaps
            // positions 1 and 2 to get 1,3,2; the next pass swaps positions 2 and 3 to get 1,2,3;
            // the third pass makes no swap and ends the loop.
            if (c.Count > 1) {
                int i = 0;
                bool swapped;
                //' go through all elements in the array
                do {
                    swapped = false;
                    //' go from the last element forward
                    for (i = c.Count - 1; i >= 1; i--) {
                        if ((double)((clsWeightedValue)c[i].Value).value > (double)((clsWeightedValue)c[i + 1].Value).value) {
                            //' swap 2 values if out of order
                            Swap(i, i + 1);
                            swapped = true;
                        }
                    }
                } while (swapped == true);
            }
        }
        /// <summary>
        /// Sort Weight from highest to lowest
        /// </summary>
        public void SortWeightHighToLow() {
            // Bubble sort on weight, largest first; entries with equal weights keep their relative
            // order.
            if (c.Count > 1) {
                int i = 0;
                bool swapped;
                //' go through all elements in the array
                do {
                    swapped = false;
                    //' go from the last element forward
                    for (i = c.Count - 1; i >= 1; i--) {
                        if ((double)((clsWeightedValue)c[i].Value).weight < (double)((clsWeightedValue)c[i + 1].Value).weight) {
                            //' swap 2 values if out of order
                            Swap(i, i + 1);
                            swapped = true;
                        }
                    }
                } while (swapped == true);
            }
        }
        /// <summary>
        /// Sort Weight from lowest to highest
        /// </summary>
        public void SortWeightLowToHigh() {
            // Bubble sort on weight, smallest first. GetMidWeightedValues and the default
            // GetMidUniqueWeightedValues rely on this order.
            if (c.Count > 1) {
                int i = 0;
                bool swapped;
                //' go through all elements in the array
                do {
                    swapped = false;
                    //' go from the last element forward
                    for (i = c.Count - 1; i >= 1; i--) {
                        if ((double)((clsWeightedValue)c[i].Value).weight > (double)((clsWeightedValue)c[i + 1].Value).weight) {
                            //' swap 2 values if out of order
                            Swap(i, i + 1);
                            swapped = true;
                        }
                    }
                } while (swapped == true);
            }
        }
        /// <summary>
        /// return array of highest values
        /// </summary>
        public object[] GetHighValues() {
            // Returns null, not an empty array, when the list is empty.
            System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
            object[] ReturnArray = null;
            int iReturnArrayItem = -1;
            if (c.Count > 0) {
                //' we don't need to sort here because we manually fetching the highest
                double HighestValue = 0;
                // bHit forces the first entry to be taken even though HighestValue starts at 0, so
                // an all-negative list such as -3,-1 still returns -1.
                bool bHit = false;
                foreach (System.Collections.Generic.KeyValuePair<string, clsWeightedValue> wValue in Entries()) {
                    // A larger value throws away earlier results; an equal value is appended, so
                    // single-storage Add(5), Add(5), Add(2) returns {5, 5}. In keyed mode values
                    // are unique, so one element comes back.
                    if ((double)wValue.Value.value > HighestValue || !bHit) {
                        HighestValue = (double)wValue.Value.value;
                        bHit = true;
                        iReturnArrayItem = 0;
                        vals.Clear();
                        vals.Add(HighestValue);
                    } else if ((double)wValue.Value.value == HighestValue) {
                        HighestValue = (double)wValue.Value.value;
                        bHit = true;
                        iReturnArrayItem = iReturnArrayItem + 1;
                        vals.Add(HighestValue);
                    }
                }
            }
            // iReturnArrayItem is only a found flag here; it is reset and reused as the copy
            // index.
            if (iReturnArrayItem >= 0) {
                ReturnArray = new object[vals.Count];
                iReturnArrayItem = 0;
                foreach (var v in vals) {
                    ReturnArray[iReturnArrayItem] = v;
                    iReturnArrayItem++;
                }
                return ReturnArray;
            } else {
                return ReturnArray;
            }
        }
        /// <summary>
        /// return array of lowest values
        /// </summary>
        public object[] GetLowValues() {
            // Mirror of GetHighValues: one scan keeps the smallest value and its ties, and returns
            // null on an empty list.
            System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
            object[] ReturnArray = null;
            int iReturnArrayItem = -1;
            if (c.Count > 0) {
                //' we don't need to sort here because we manually fetching the lowest
                double LowestValue = 0;
                bool bHit = false;
                foreach (System.Collections.Generic.KeyValuePair<string, clsWeightedValue> wValue in Entries()) {
                    // bHit forces the first entry to be taken, so a list of only positive values
                    // does not keep the starting 0.
                    if ((double)wValue.Value.value < LowestValue || !bHit) {
                        LowestValue = (double)wValue.Value.value;
                        bHit = true;
                        iReturnArrayItem = 0;
                        vals.Clear();
                        vals.Add(LowestValue);
                    } else if ((double)wValue.Value.value == LowestValue) {
                        LowestValue = (double)wValue.Value.value;
                        bHit = true;
                        iReturnArrayItem = iReturnArrayItem + 1;
                        vals.Add(LowestValue);
                    }
                }
            }
            if (iReturnArrayItem >= 0) {
                ReturnArray = new object[vals.Count];
                iReturnArrayItem = 0;
                foreach (var v in vals) {
                    ReturnArray[iReturnArrayItem] = v;
                    iReturnArrayItem++;
                }
                return ReturnArray;
            } else {
                return ReturnArray;
            }
        }
        /// <summary>
        /// return array of Values where the values lay in the middle of all values
        /// </summary>
        public object[] GetMidValues() {
            // Sorts the list ascending by value as a side effect, even when it is empty.
            object[] ReturnArray = null;
            double dHalfCount = 0;
            SortValueLowToHigh();
            if (c.Count > 0) {
                // Integer division; comparing it with the exact half below tells an even count
                // from an odd one.
                dHalfCount = c.Count / 2;
                // Even count: the two middle positions are half and half + 1. With values 1,4,4,9,
                // half is 2 and positions 2 and 3 both hold 4, so only {4} is returned.
                if (c.Count / 2d == dHalfCount) {
                    if ((double)((clsWeightedValue)c[dHalfCount].Value).value == (double)((clsWeightedValue)c[dHalfCount + 1].Value).value) {
                        ReturnArray = new object[1];
                        ReturnArray[0] = (double)((clsWeightedValue)c[dHalfCount].Value).value;
                    } else {
                        ReturnArray = new object[2];
                        ReturnArray[0] = (double)((clsWeightedValue)c[dHalfCount].Value).value;
                        ReturnArray[1] = (double)((clsWeightedValue)c[dHalfCount + 1].Value).value;
                    }
                } else {
                    // Odd count: half + 1 is the middle position, because integer division rounds
                    // down. With values 1,3,5, half is 1 and position 2 gives {3}.
                    ReturnArray = new object[1];
                    ReturnArray[0] = (double)((clsWeightedValue)c[dHalfCount + 1].Value).value;
                }
            }
            return (ReturnArray);
        }
        /// <summary>
        /// return array of Values which have the highest Weight
        /// </summary>
        public object[] GetHighWeightedValues() {
            // Returns the values, not the weights, of the entries with the largest weight, with
            // ties appended in collection order.
            System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
            object[] ReturnArray = null;
            int iReturnArrayItem = -1;
            if (c.Count > 0) {
                //' we don't need to sort here because we manually fetching the highest
                clsWeightedValue oHighestWeight = new clsWeightedValue(null, null);
                foreach (System.Collections.Generic.KeyValuePair<string, clsWeightedValue> wValue in Entries()) {
                    // The null weight of the blank holder marks that no entry has been seen yet,
                    // so the first entry always starts the result.
                    if (oHighestWeight.weight == null || (double)wValue.Value.weight > (double)oHighestWeight.weight) {
                        oHighestWeight.value = wValue.Value.value;
                        oHighestWeight.weight = wValue.Value.weight;
                        iReturnArrayItem = 0;
                        vals.Clear();
                        vals.Add((double)oHighestWeight.value);
                    } else if ((double)wValue.Value.weight == (double)oHighestWeight.weight) {
                        oHighestWeight.value = wValue.Value.value;
                        oHighestWeight.weight = wValue.Value.weight;
                        iReturnArrayItem = iReturnArrayItem + 1;
                        vals.Add((double)oHighestWeight.value);
                    }
                }
            }
            if (iReturnArrayItem >= 0) {
                ReturnArray = new object[vals.Count];
                iReturnArrayItem = 0;
                foreach (var v in vals) {
                    ReturnArray[iReturnArrayItem] = v;
                    iReturnArrayItem++;
                }
                return ReturnArray;
            } else {
                return ReturnArray;
            }
        }
        /// <summary>
        /// return array of Values which have lowest highest Weight
        /// </summary>
        public object[] GetLowWeightedValues() {
            // Mirror of GetHighWeightedValues for the smallest weight; returns null on an empty
            // list.
            System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();
            object[] ReturnArray = null;
            int iReturnArrayItem = -1;
            if (c.Count > 0) {
                //' we don't need to sort here because we manually fetching the lowest
                clsWeightedValue oLowestWeight = new clsWeightedValue(null, null);
                foreach (System.Collections.Generic.KeyValuePair<string, clsWeightedValue> wValue in Entries()) {
                    // The null weight again means the first entry is taken unconditionally.
                    if (oLowestWeight.weight == null || (double)wValue.Value.weight < (double)oLowestWeight.weight) {
                        oLowestWeight.value = wValue.Value.value;
                        oLowestWeight.weight = wValue.Value.weight;
                        iReturnArrayItem = 0;
                        vals.Clear();
                        vals.Add((double)oLowestWeight.value);
                    } else if ((double)wValue.Value.weight == (double)oLowestWeight.weight) {
                        oLowestWeight.value = wValue.Value.value;
                        oLowestWeight.weight = wValue.Value.weight;
                        iReturnArrayItem = iReturnArrayItem + 1;
                        vals.Add((double)oLowestWeight.value);
                    }
                }
            }
            if (iReturnArrayItem >= 0) {
                ReturnArray = new object[vals.Count];
                iReturnArrayItem = 0;
                foreach (var v in vals) {
                    ReturnArray[iReturnArrayItem] = v;
                    iReturnArrayItem++;
                }
                return ReturnArray;
            } else {
                return ReturnArray;
            }
        }
        /// <summary>
        /// return array of Values which lay in the middle of all weights
        /// </summary>
        public object[] GetMidWeightedValues() {
            // Sorts by weight ascending as a side effect, then picks the middle positions as
            // GetMidValues does. The result holds the values of those entries, and when the two
            // middle weights are equal only the first entry's value is returned.
            object[] ReturnArray = null;
            double dHalfCount = 0;
            if (c.Count > 0) {
                SortWeightLowToHigh();
                dHalfCount = c.Count / 2;
                if (c.Count / 2d == dHalfCount) {
                    if ((double)((clsWeightedValue)c[dHalfCount].Value).weight == (double)((clsWeightedValue)c[dHalfCount + 1].Value).weight) {
                        ReturnArray = new object[1];
                        ReturnArray[0] = (double)((clsWeightedValue)c[dHalfCount].Value).value;
                    } else {
                        ReturnArray = new object[2];
                        ReturnArray[0] = (double)((clsWeightedValue)c[dHalfCount].Value).value;
                        ReturnArray[1] = (double)((clsWeightedValue)c[dHalfCount + 1].Value).value;
                    }
                } else {
                    ReturnArray = new object[1];
                    ReturnArray[0] = (double)((clsWeightedValue)c[dHalfCount + 1].Value).value;
                }
            }
            return (ReturnArray);
        }
        /// <summary>
        /// return array of Values where the weights lay in the middle of all exisiting sorted unique weights
        /// <para>bHighToLow: True = Sorting from high to low</para>
        /// </summary>
        public object[] GetMidUniqueWeightedValues() {
            return GetMidUniqueWeightedValues(false);
        }
        /// <summary>
        /// return array of Values where the weights lay in the middle of all exisiting sorted unique weights
        /// <para>bHighToLow: True = Sorting from high to low</para>
        /// </summary>
        public object[] GetMidUniqueWeightedValues(bool bHighToLow) {
            // Keeps one entry per distinct weight, then picks the middle of those distinct weights
            // and returns the matching values.
            object[] ReturnArray = null;
            int i = 1;
            double dHalfCount = 0;
            clsCollection coll = null;
            if (c.Count > 0) {
                //'add unique weights to collection
                coll = new clsCollection();
                // The sort direction decides which entry represents each weight, because the first
                // entry seen with that weight wins.
                if (bHighToLow) {
                    SortWeightHighToLow();
                } else {
                    SortWeightLowToHigh();
                }
                do {
                    // Keyed by weight text, so a repeated weight is skipped. For weights 1,1,2,5
                    // this keeps three entries, for 1, 2 and 5; half is 1 and the count is odd, so
                    // the value of the weight-2 entry is returned.
                    if (!coll.Contains(((clsWeightedValue)c[i].Value).weight.ToString())) {
                        coll.Add((clsWeightedValue)c[i].Value, ((clsWeightedValue)c[i].Value).weight.ToString(), null, null);
                    }
                    i++;
                } while (i <= c.Count);
                //'output
                dHalfCount = coll.Count / 2;
                // With an even number of distinct weights, the two middle entries hold different
                // weights, so two values are normally returned.
                if (coll.Count / 2d == dHalfCount) {
                    if (coll[dHalfCount].Value == coll[dHalfCount + 1].Value) {
                        ReturnArray = new object[1];
                        ReturnArray[0] = (double)((clsWeightedValue)coll[dHalfCount].Value).value;
                    } else {
                        ReturnArray = new object[2];
                        ReturnArray[0] = (double)((clsWeightedValue)coll[dHalfCount].Value).value;
                        ReturnArray[1] = (double)((clsWeightedValue)coll[dHalfCount + 1].Value).value;
                    }
                } else {
                    ReturnArray = new object[1];
                    ReturnArray[0] = (double)((clsWeightedValue)coll[dHalfCount + 1].Value).value;
                }
                // The helper collection only holds references to existing items, so clearing it
                // leaves the main list untouched.
                coll.Clear();
            }
            return (ReturnArray);
        }
        /// <summary>
        /// The entries with their weighted values typed, as the value and weight scans read them.
        /// </summary>
        private System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, clsWeightedValue>> Entries() {
            // Yields lazily while walking c, casting each stored object to clsWeightedValue so the
            // scans can read value and weight directly.
            foreach (System.Collections.Generic.KeyValuePair<string, object> p in c) {
                yield return new System.Collections.Generic.KeyValuePair<string, clsWeightedValue>(p.Key, (clsWeightedValue)p.Value);
            }
        }
        /// <summary>
        /// gets a weight for a corresponding value. returns 'null' if value if not found
        /// </summary>
        public object GetWeight(double value) {
            // Looks up the value.ToString() key that keyed mode assigns, and returns the stored
            // weight as an object, with no unboxing.
            if (c.Contains(value.ToString())) {
                return ((clsWeightedValue)c[value.ToString()].Value).weight;
            } else {
                return null;
            }
        }
        /// <summary>
        /// Builds "value = weight" pairs in list order joined by " + ", such as "2 = 3 + 5 = 1". An
        /// empty list gives "".
        /// </summary>
        public string DisplayStructure() {
            string s = "";
            if (c.Count > 0) {
                int i = 1;
                do {
                    if (s.Length > 0) {
                        s = s + " + ";
                    }
                    // Calls ToString on the weight directly, so an entry with a null weight would
                    // throw here.
                    s = s + ((clsWeightedValue)c[i].Value).value.ToString() + " = " + ((clsWeightedValue)c[i].Value).weight.ToString();
                    i++;
                } while (i <= c.Count);
            }
            return s;
        }
        /// <summary>
        /// The parameterless constructor selects keyed mode, which merges repeat values.
        /// </summary>
        public colWeightedList() : this(false) {
        }
        /// <summary>
        /// The mode is fixed for the lifetime of the list; Clear does not change it.
        /// </summary>
        public colWeightedList(bool bSingleStorage) {
            c = new clsCollection();
            m_SingleStorage = bSingleStorage;
        }
        /// <summary>
        /// Runs when the garbage collector finalizes the list, emptying the store and dropping the
        /// reference.
        /// </summary>
        ~colWeightedList() {
            c.Clear();
            c = null;
        }
        /// <summary>
        /// Holds one value and its weight as plain objects; the list's arithmetic and comparisons
        /// unbox both as double.
        /// </summary>
        public class clsWeightedValue {
            public object value;
            /// <summary>
            /// A null weight means "not set"; the weight scans use a holder with a null weight as
            /// their starting point.
            /// </summary>
            public object weight;
            public clsWeightedValue(object v, object w) {
                value = v;
                weight = w;
            }
        }
    }
}
