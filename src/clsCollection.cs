/*
 * Keeps an ordered list of key/item pairs in CollectionBase's InnerList. Add either appends or
 * places the item before or after an existing entry, which GetIndex finds from the stored pair
 * object, a key string or a position. The indexers and Remove find entries by position or key with
 * linear scans, so each lookup takes time in proportion to Count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using modTCOM;

namespace LorviRa
{
    /// <summary>
    /// Items are kept as KeyValuePair&lt;string, object&gt;. Keys are not unique, and key lookups
    /// return the first match. Positions run from 1 to Count.
    /// </summary>
    public class clsCollection : CollectionBase
    {
        public clsCollection() { }

        // Destructor:
        ~clsCollection() { Clear(); }

        /// <summary>
        /// Index here is 0-based; anything outside 0 to Count-1 appends instead.
        /// </summary>
        private void AddBefore(Object Item, string Key, int Index)
        {
            if ((Index < 0) || (Index >= InnerList.Count))
            {
                AddToEnd(Item, Key);
            }
            else
            {
                object wItem = new KeyValuePair<string, object>(Key, Item);
                object dItem;
                // Shifts the tail right by one: each slot takes the carried pair and hands its old
                // pair on, and the last carried pair is appended. Trace with [a,b,c] and Index 1:
                // the slots become [a,x,b] and c is appended, giving [a,x,b,c].
                for (int i = Index; i < InnerList.Count; i++)
                {
                    dItem = InnerList[i];
                    InnerList[i] = wItem;
                    wItem = dItem;
                }
                AddToEnd(((KeyValuePair<string, object>)wItem).Value, ((KeyValuePair<string, object>)wItem).Key);
            }
        }

        private void AddToEnd(Object Item, string Key)
        {
            InnerList.Add(new KeyValuePair<string,object>(Key,Item));
        }

        public void Add(Object Item, string Key, Object Before, Object After)
        {
            if (Before == null && After == null)
            {
                this.AddToEnd(Item, Key);
            }
            else
            {
                int Index;
                if (After == null)
                {
                    // GetIndex gives a 0-based index, and AddBefore puts the new item at that
                    // index, ahead of the match.
                    Index = GetIndex(Before);
                    if (Index < 0)
                    {
                        this.AddToEnd(Item, Key);
                    }
                    else
                    {
                        this.AddBefore(Item, Key, Index);
                    }
                }
                else
                {
                    // A missing After gives -1 + 1 = 0, and the item is appended as for a missing
                    // Before.
                    Index = GetIndex(After) + 1;
                    if (Index > InnerList.Count)
                    {
                        this.AddToEnd(Item, Key);
                    }
                    else
                    {
                        if (Index < 1)
                        {
                            this.AddToEnd(Item, Key);
                        }
                        else
                        {
                            // Index is one past the After entry: After at 0-based 1 gives 2, so
                            // the item lands right behind it. When After is the last entry, Index
                            // equals Count and AddBefore appends.
                            this.AddBefore(Item, Key, Index);
                        }
                    }
                }
            }
        }

        public void Clear()
        {
            this.InnerList.Clear();
        }

        /// <summary>
        /// Key comparison is string equality, so it is case-sensitive.
        /// </summary>
        public bool Contains(string Key)
        {
            foreach (KeyValuePair<string, object> p in InnerList)
            {
                if (p.Key == Key)
                {
                    return true;
                }
            }
            return false;
        }

        public int Count
        {
            get
            {
                return InnerList.Count;
            }
        }

        /// <summary>
        /// Tries reference identity, then key text for a string Ident; otherwise Ident is read as a
        /// position from 1. Returns the index in InnerList, or -1 when nothing matches, as for a
        /// string key that is not numeric.
        /// </summary>
        private int GetIndex(Object Ident)
        {
            if (InnerList.Count > 0)
            {
                Object o;
                //Searches for object.
                int i = 0;
                for (i = 0; i < InnerList.Count; i++)
                {
                    o = InnerList[i];
                    if(o == Ident) {return i;}
                    // A key match wins before positions are tried, so a key named "2" is found
                    // ahead of position 2.
                    if(Ident is string && ((KeyValuePair<string,object>)o).Key == (string)Ident){return i;}
                }
                //Searches for index.
                if (Ident is string && !int.TryParse((string)Ident, out i)) {return -1;}
                // The loop only checks that the 1-based position is in range: with two items, "2"
                // gives index 1, while "3" gives -1.
                for (i = 0; i < InnerList.Count; i++)
                {
                    if(i == Convert.ToInt32(Ident) - 1){return i;}
                }
            }
            return -1;
        }

        /// <summary>
        /// Unlike GetIndex, this never reads a numeric key string as a position.
        /// </summary>
        private int GetIndexByKey(string Ident)
        {
            if (InnerList.Count > 0)
            {
                Object o;
                //Searches for key.
                int i = 0;
                for (i = 0; i < InnerList.Count; i++)
                {
                    o = InnerList[i];
                    if (((KeyValuePair<string, object>)o).Key == Ident) { return i; }
                }
            }
            return -1;
        }

        public void Remove(string Key)
        {
            object o;
            int c = InnerList.Count - 1;
            // Walks from the end so that removing an entry does not shift the ones still to be
            // checked; every entry with the key is removed.
            for (int i = c; i >= 0; i--)
            {
               o = InnerList[i];
               if (((KeyValuePair<string, object>)o).Key == Key)
               {
                   InnerList.Remove(o);
               }
            }
        }

        public void Remove(int Index)
        {
            Object o;
            int c = InnerList.Count-1;
            for (int i = c; i >= 0; i--)
            {
                o = InnerList[i];
                // Index is 1-based; a value outside 1 to Count removes nothing.
                if (i == Index - 1)
                {
                    InnerList.Remove(o);
                }
            }
        }

        public KeyValuePair<string, Object> this[int index]
        {
            get
            {
                // An index of 0 or above Count makes the ArrayList indexer throw
                // ArgumentOutOfRangeException.
                return (KeyValuePair<string, Object>)InnerList[index - 1];
            }
        }

        public KeyValuePair<string, Object> this[string key]
        {
            get
            {
                // A missing key yields -1, so the lookup throws ArgumentOutOfRangeException.
                return (KeyValuePair<string, Object>)InnerList[GetIndexByKey(key)];
            }
        }

        public KeyValuePair<string, Object> this[Object o]
        {
            get
            {
                return (KeyValuePair<string, Object>)InnerList[GetIndex(o)];

            }
        }
    }
}
