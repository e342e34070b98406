/*
 * Holds numeric values in a tree of nodes and aggregates over them by query. Auto nodes hold their
 * own single value followed by child nodes, List nodes hold children only, and Single nodes hold
 * one value. m_Count tracks fill, with -1 meaning empty. Queue pushes a value in and may return a
 * displaced one, DeQueue removes the oldest, and the indexer reads or writes a child's value or,
 * at index -1, the node's own. AggregateFromQuery looks up the named aggregation in
 * DMachine.Aggregations, walks the chosen range and recurses into each child with the rest of the
 * query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using modTCOM;
namespace LorviRa
{
	public partial class clsTimeCalc
	{
		/// <summary>
		/// Reads and aggregations use m_SingleValue only while this is set.
		/// </summary>
		private bool m_WithSingle;
		private ctcType m_Type;
		private clsAggregation m_Aggregation;
		/// <summary>
		/// This is the child limit for List queueing and the number of children ParseCreationString
		/// builds. Below 1, List queueing grows without limit.
		/// </summary>
		private int m_MaxCount;
		private double m_SubDefault;
		private string m_Key;
		private int m_Level;
		/// <summary>
		/// When set, an Auto node's Queue keeps one value and hands back the previous one.
		/// </summary>
		private bool m_AutoQue;
		private List<clsTimeCalc> m_List;
		/// <summary>
		/// ParseCreationString counts this from the brace blocks. Above 0, Queue forwards values
		/// through the children instead of storing them here.
		/// </summary>
		private int m_LevelsBelow;
		public List<clsTimeCalc> List
		{
			get
			{
				return m_List;
			}
		}
		public int LevelsBelow
		{
			get
			{
				return m_LevelsBelow;
			}
			set
			{
				m_LevelsBelow = value;
			}
		}
		public bool AutoQue
		{
			get
			{
				return m_AutoQue;
			}
			set
			{
				m_AutoQue = value;
			}
		}
		/// <summary>
		/// m_Count is -1 for an empty node, so this gives 0 then. An Auto node with a single value
		/// and two children has m_Count 2, so this gives 3, counting the single value.
		/// </summary>
		public int Count
		{
			get
			{
				return m_Count + 1;
			}
		}
		public string Key
		{
			get
			{
				return m_Key;
			}
			set
			{
				m_Key = value;
			}
		}
		public int Level
		{
			get
			{
				return m_Level;
			}
			set
			{
				m_Level = value;
			}
		}
		public double SubDefault
		{
			get
			{
				return m_SubDefault;
			}
			set
			{
				m_SubDefault = value;
			}
		}
		public int MaxCount
		{
			get
			{
				return m_MaxCount;
			}
			set
			{
				m_MaxCount = value;
			}
		}
		public clsAggregation Aggregation
		{
			get
			{
				return m_Aggregation;
			}
			set
			{
				m_Aggregation = value;
			}
		}
		public ctcAggregation AggregationBase
		{
			get
			{
				return m_AggregationBase;
			}
			set
			{
				m_AggregationBase = value;
			}
		}
		public ctcAggregation AggregationSingle
		{
			get
			{
				return m_AggregationSingle;
			}
			set
			{
				m_AggregationSingle = value;
			}
		}
		public ctcAggregation AggregationCombine
		{
			get
			{
				return m_AggregationCombine;
			}
			set
			{
				m_AggregationCombine = value;
			}
		}
		public ctcAggregation AggregationSpecial
		{
			get
			{
				return m_AggregationSpecial;
			}
			set
			{
				m_AggregationSpecial = value;
			}
		}
		public ctcAggregation AggregationFinalize
		{
			get
			{
				return m_AggregationFinalize;
			}
			set
			{
				m_AggregationFinalize = value;
			}
		}
		/// <summary>
		/// An index inside the list reads that child's own value through child[-1]. Any other
		/// index, including -1, falls through to this node's single value. The result is null when
		/// m_WithSingle is false or the type is neither Auto nor carries the Single flag.
		/// </summary>
		public object this[int index]
		{
			get
			{
				if (this.m_List != null)
				{
					if (this.m_List.Count >= index + 1 & index >= 0)
					{
						if (this.m_Type == ctcType.Auto | (this.m_Type & ctcType.List) > 0)
						{
							return this.m_List[index][-1];
						}
					}
					if (this.m_Type == ctcType.Auto | (this.m_Type & ctcType.Single) > 0)
					{
						if (this.m_WithSingle)
						{
							return this.m_SingleValue;
						}
					}
					return null;
				}
				if (this.m_Type == ctcType.Auto | (this.m_Type & ctcType.Single) > 0)
				{
					if (this.m_WithSingle)
					{
						return this.m_SingleValue;
					}
				}
				return null;
			}
			// Writes convert to double. A child in range is set through child[-1]. Otherwise, for
			// Auto or Single-flagged types, the node's single value is set and marked present; for
			// other types the write is dropped.
			set
			{
				if (this.m_List != null)
				{
					if (this.m_List.Count >= index + 1 & index >= 0 & (this.m_Type == ctcType.Auto | (this.m_Type & ctcType.List) > 0))
					{
						this.m_List[index][-1] = System.Convert.ToDouble(value);
						return;
					}
					if (this.m_Type == ctcType.Auto | (this.m_Type & ctcType.Single) > 0)
					{
						this.m_SingleValue = System.Convert.ToDouble(value);
						this.m_WithSingle = true;
						return;
					}
				}
				else if (this.m_Type == ctcType.Auto | (this.m_Type & ctcType.Single) > 0)
				{
					this.m_SingleValue = System.Convert.ToDouble(value);
					this.m_WithSingle = true;
				}
			}
		}
		/// <summary>
		/// Splits the first brace block into key:start:end:depth, where start and end are BEG, END
		/// or a position. It then evaluates that aggregation over this node's range, and the
		/// remaining text becomes the query each child evaluates. Missing parts keep the defaults
		/// SUM, BEG (-2), END (-1) and depth 0.
		/// </summary>
		public object AggregateFromQuery(string sQuery)
		{
			string block = "";
			string[] parts;
			int partIndex = 0;
			string query = "";
			string aggName = "SUM";
			int startPos = -2;
			int endPos = -1;
			int depth = 0;
			block = this.PullFirst(ref sQuery, "{", "}");
			parts = this.SafeSplit(block, ":");
			foreach (string part in parts)
			{
				switch (partIndex)
				{
				case 0:
					aggName = part;
					break;
				case 1:
					if (part.ToUpper() == "BEG")
					{
						startPos = -2;
					}
					else if (part.ToUpper() == "END")
					{
						startPos = -1;
					}
					else
					{
						startPos = System.Convert.ToInt32(part);
					}
					break;
				case 2:
					if (part.ToUpper() == "BEG")
					{
						endPos = -2;
					}
					else if (part.ToUpper() == "END")
					{
						endPos = -1;
					}
					else
					{
						endPos = System.Convert.ToInt32(part);
					}
					break;
				case 3:
					if (part == "complete")
					{
						depth = -1;
					}
					else
					{
						depth = System.Convert.ToInt32(part);
					}
					break;
				}
				partIndex++;
			}
			// Depth passes the same aggregation down to child levels. Depth 2 becomes 1 here, and
			// the children receive {key:start:end:1} ahead of the rest; they drop it to 0 and pass
			// only the rest on. Depth 0 or 1 applies the block to this level alone. complete (-1)
			// is never decremented, so it repeats at every level.
			if (depth > 0)
			{
				depth--;
			}
			if (depth > 0 | depth < 0)
			{
				// BEG and END are written back as -2 and -1, which children parse as numbers with
				// the same meaning.
				block = string.Concat(new object[]
				{
					"{",
					aggName,
					":",
					startPos,
					":",
					endPos,
					":",
					depth,
					"}"
				});
				query = block + sQuery;
			}
			else
			{
				query = sQuery;
			}
			return this.aggregationItr(this.AggregationFromString(aggName), query, startPos, endPos, depth);
		}
		/// <summary>
		/// Advances iI by iStep and returns true once it passes the bound: below iTL when stepping
		/// down, above iTH otherwise.
		/// </summary>
		private bool getItr(ref int iI, int iTL, int iTH, int iStep)
		{
			try
			{
				iI += iStep;
				if (iStep < 0)
				{
					if (iI < iTL)
					{
						return true;
					}
				}
				else if (iI > iTH)
				{
					return true;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// Maps -2 (BEG) to 0 and -1 (END) to the list count. Any other out-of-range value, or any
		/// value on a node without a list, falls back to 0.
		/// </summary>
		private void aggregationPos(ref int pos)
		{
			if (pos == -2)
			{
				pos = 0;
				return;
			}
			if (pos == -1)
			{
				if (this.m_List != null)
				{
					pos = this.m_List.Count;
					return;
				}
				pos = 0;
				return;
			}
			else if (this.m_List == null || pos < 0 | pos > this.m_List.Count)
			{
				pos = 0;
				return;
			}
		}
		/// <summary>
		/// Calls Base once to start the accumulator and any weighted list, Combine for each
		/// non-null item with value as the accumulator, and Finish once at the end. SingleValue is
		/// used for a node holding only its own value. weightedList, extra and aggFlag are passed
		/// by ref to every call, so one run's working state lives in these locals.
		/// </summary>
		private object aggregationItr(clsAggregation aAgg, string sQuery, int iStart, int iEnd, int iDepth)
		{
			int position = 0;
			object value = null;
			object itemValue = null;
			object extra = 0d;
			colWeightedList weightedList = null;
			bool aggFlag = false;
			this.aggregationPos(ref iStart);
			this.aggregationPos(ref iEnd);
			ctcDirection bDirection;
			// A start after the end walks backward; for example, END:BEG on four list children
			// visits 3, 2, 1, 0.
			if (iStart <= iEnd)
			{
				bDirection = ctcDirection.Forward;
			}
			else
			{
				bDirection = ctcDirection.Backward;
			}
			bool done;
			// m_Count below 0 means the node holds nothing, and an aggregation that is not
			// registered gives nothing, so the result is null.
			if (this.m_Count >= 0 && aAgg != null)
			{
				// In Auto nodes, position 0 stands for this node's own single value and position p
				// stands for m_List[p-1]. The range 0..Count, both ends included, therefore covers
				// the single value plus every child, in either direction.
				if (this.m_Type == ctcType.Auto)
				{
					if (this.m_List.Count > 0)
					{
						position = iStart;
						value = aAgg.Base(bDirection, ref weightedList, ref aggFlag);
						do
						{
							if (position > 0)
							{
								itemValue = this.m_List[position - 1].AggregateFromQuery(sQuery);
							}
							else
							{
								itemValue = aAgg.SingleValue(bDirection, this.m_WithSingle ? this.m_SingleValue : null, ref weightedList, ref aggFlag);
							}
							if (itemValue != null)
							{
								aAgg.Combine(bDirection, ref value, ref itemValue, ref extra, ref weightedList, ref aggFlag);
							}
							if (bDirection == ctcDirection.Backward)
							{
								position--;
							}
							else
							{
								position++;
							}
							// Both ends are inclusive here. BEG..END on an Auto node with two
							// children visits positions 0, 1 and 2, where 0 is the single value.
							done = ((bDirection == ctcDirection.Backward) ? (position < iEnd) : (position > iEnd));
						}
						while (!done);
						aAgg.Finish(bDirection, ref value, ref itemValue, ref extra, ref weightedList, ref aggFlag);
					}
					else if (this.m_WithSingle)
					{
						value = aAgg.SingleValue(bDirection, this.m_WithSingle ? this.m_SingleValue : null, ref weightedList, ref aggFlag);
					}
				}
				else if (this.m_Type == ctcType.List)
				{
					// Forward from END there is nothing left to take.
					if (iStart < this.m_List.Count | bDirection == ctcDirection.Backward)
					{
						position = iStart;
						// Backward starts one below iStart, because list positions run 0..Count-1
						// while END maps to Count.
						if (bDirection == ctcDirection.Backward)
						{
							position--;
						}
						value = aAgg.Base(bDirection, ref weightedList, ref aggFlag);
						do
						{
							itemValue = this.m_List[position].AggregateFromQuery(sQuery);
							if (itemValue != null)
							{
								aAgg.Combine(bDirection, ref value, ref itemValue, ref extra, ref weightedList, ref aggFlag);
							}
							if (bDirection == ctcDirection.Backward)
							{
								position--;
							}
							else
							{
								position++;
							}
							// Forward stops before iEnd, so END (Count) still covers the last
							// child. Backward stops only after passing iEnd, so iEnd is included.
							done = ((bDirection == ctcDirection.Backward) ? (position < iEnd) : (position >= iEnd));
						}
						while (!done);
						aAgg.Finish(bDirection, ref value, ref itemValue, ref extra, ref weightedList, ref aggFlag);
					}
				}
				else if (this.m_Type == ctcType.Single && this.m_WithSingle)
				{
					value = aAgg.SingleValue(bDirection, this.m_WithSingle ? this.m_SingleValue : null, ref weightedList, ref aggFlag);
				}
			}
			return value;
		}
		public void Clear()
		{
			if (this.m_List != null)
			{
				this.m_List.Clear();
			}
		}
		/// <summary>
		/// Removes and returns the oldest value. For an Auto node that is its single value, and the
		/// first child's value moves up to replace it. Single 5 with children 7 and 9 returns 5 and
		/// leaves single 7 with child 9.
		/// </summary>
		public object DeQueue()
		{
			object result = null;
			if (this.m_Count > 0)
			{
				if (this.m_Type == ctcType.Auto)
				{
					result = this[-1];
					this.m_SingleValue = this.m_List[0][-1];
					this.m_List.Remove(this.m_List[0]);
					this.m_Count--;
				}
				else if (this.m_Type == ctcType.List)
				{
					result = this.m_List[0][-1];
					this.m_List.Remove(this.m_List[0]);
					this.m_Count--;
				}
				else if (this.m_Type == ctcType.Single)
				{
					result = this[-1];
					this.m_Count = -1;
				}
				else
				{
					return null;
				}
			}
			else if (this.m_Count == 0)
			{
				// With m_Count 0, an Auto or Single node holds just its single value, and handing
				// it out marks the node empty (-1).
				if (this.m_Type == ctcType.Auto | this.m_Type == ctcType.Single)
				{
					result = this[-1];
					this.m_Count = -1;
				}
				else if (this.m_Type == ctcType.List & this.m_List.Count > 0)
				{
					result = this.m_List[0][-1];
					this.m_List.Remove(this.m_List[0]);
					this.m_Count--;
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
			return result;
		}
		public object Queue(object value)
		{
			object result = null;
			// The value passes through the children from last to first, and each child's return
			// value feeds the next, so what the first child displaces comes out.
			if (this.LevelsBelow > 0)
			{
				if (this.m_List.Count > 0)
				{
					int i = this.m_List.Count - 1;
					result = value;
					while (i >= 0)
					{
						result = this.m_List[i].Queue(result);
						i += -1;
					}
				}
			}
			else if (this.m_Type == ctcType.Auto)
			{
				// The first value fills the empty single slot. Each later value is added as a
				// child and dequeued at once, so the node keeps only the newest value. For
				// example, Queue(3) returns null, and Queue(4) then returns 3.
				if (this.m_AutoQue)
				{
					if (this.m_Count >= 0)
					{
						this.m_List.Add(new clsTimeCalc(value, ctcType.Auto));
						this.m_Count++;
					}
					else
					{
						this.m_SingleValue = value;
						this.m_WithSingle = true;
						this.m_Count = 0;
					}
					if (this.m_Count > 0)
					{
						return this.DeQueue();
					}
				}
				else if (this.m_Count >= 0)
				{
					this.m_List.Add(new clsTimeCalc(value, ctcType.Auto));
					this.m_Count++;
				}
				else
				{
					this.m_SingleValue = value;
					this.m_WithSingle = true;
					this.m_Count = 0;
				}
			}
			else if (this.m_Type == ctcType.Single)
			{
				// A Single node swaps values: it returns the old one and keeps the new one. On a
				// new node, the old value is the field default 0.
				result = this.m_SingleValue;
				this.m_SingleValue = value;
				this.m_WithSingle = true;
				this.m_Count = 0;
			}
			else if (this.m_Type == ctcType.List)
			{
				// Holds up to MaxCount values, then revolves: each Single child hands its value on
				// and the oldest is returned. A MaxCount below 1 means no limit.
				if (this.Count < this.m_MaxCount | this.m_MaxCount < 1)
				{
					this.m_List.Add(new clsTimeCalc(value, ctcType.Single));
					this.m_Count++;
					result = null;
				}
				else
				{
					// Take MaxCount 3 and children holding a, b, c. Queue(d) gives d to the last
					// child, c to the middle and b to the first, returns a, and leaves b, c, d.
					int i = this.m_List.Count - 1;
					result = value;
					while (i >= 0)
					{
						result = this.m_List[i].Queue(result);
						i += -1;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Keys are matched upper-cased, so sum finds SUM. An unknown key returns null, which
		/// aggregationItr turns into a null result.
		/// </summary>
		private clsAggregation AggregationFromString(string sKey)
		{
			if (DMachine.Aggregations.ContainsKey(sKey.ToUpper()))
			{
				return DMachine.Aggregations[sKey.ToUpper()];
			}
			return null;
		}
		private string AggregationToString(clsAggregation aggregation)
		{
			return aggregation.Key();
		}
		/// <summary>
		/// Drops the first character. Strings of length 2 or less become empty, so ab gives an
		/// empty string rather than b.
		/// </summary>
		private void Chop(ref string s)
		{
			if (s.Length > 2)
			{
				s = s.Substring(1, s.Length - 1);
				return;
			}
			s = "";
		}
		/// <summary>
		/// Drops the last character, with the same length rule as Chop.
		/// </summary>
		private void Chomp(ref string s)
		{
			if (s.Length > 2)
			{
				s = s.Substring(0, s.Length - 1);
				return;
			}
			s = "";
		}
		/// <summary>
		/// Drops the first and last characters, so {abc} gives abc.
		/// </summary>
		private void ChopChomp(ref string s)
		{
			if (s.Length > 2)
			{
				s = s.Substring(1, s.Length - 2);
				return;
			}
			s = "";
		}
		private string[] SafeSplit(string sString, string sSplitString)
		{
			return this.SafeSplit(sString, sSplitString, false);
		}
		/// <summary>
		/// Reads space-separated tokens. DIMINSIONS={...}{...} sets the number of levels below and
		/// the type, and AUTOQUEUE turns on revolving. With bRemoveDiminsion set, the leftover text
		/// is written back into sCreationString.
		/// </summary>
		private void ParseCreationString(ref string sCreationString, bool bRemoveDiminsion)
		{
			string singleDefinition = null;
			string[] tokens = this.SafeSplit(sCreationString, " ");
			string rebuilt = "";
			foreach (string token in tokens)
			{
				if (rebuilt.Length > 0)
				{
					rebuilt += " ";
				}
				string[] pair = this.SafeSplit(token, "=");
				if (pair.Length > 1)
				{
					if (pair[0].ToUpper() == "DIMINSIONS")
					{
						// The block PullFirst returns defines this node. What remains in pair[1]
						// is counted as the levels below, and it is what the rebuilt string passes
						// to the children.
						string nodeDefinition = this.PullFirst(ref pair[1], "{", "}");
						string[] dimensions = this.SafeSplit(pair[1], "{", true);
						this.m_LevelsBelow = dimensions.Length;
						if (this.m_LevelsBelow == 1)
						{
							singleDefinition = pair[1];
						}
						// This List or Single choice stands only if ParseDefinition is not called
						// below, because ParseDefinition resets the type to Auto before applying
						// its options.
						if (this.m_LevelsBelow > 1)
						{
							this.m_Type = ctcType.List;
						}
						else
						{
							this.m_Type = ctcType.Single;
						}
						if (rebuilt.Length > 0)
						{
							rebuilt += " ";
						}
						// m_LevelsBelow is already set here, so a REVOLVING option can choose List
						// over Single.
						if (pair.Length > 1 && pair[1].Length > 0)
						{
							rebuilt = rebuilt + "DIMINSIONS=" + pair[1];
							this.ParseDefinition(nodeDefinition, this);
						}
					}
				}
				else
				{
					if (token.ToUpper() == "AUTOQUEUE")
					{
						this.m_AutoQue = true;
						if (rebuilt.Length > 0)
						{
							rebuilt += " ";
						}
						rebuilt += "AUTOQUEUE";
					}
				}
			}
			// Children are built only when MaxCount was set, by ParseDefinition from the first
			// block. A single remaining level creates Single leaves. Deeper levels build each child
			// recursively from the rebuilt string, one level further down.
			int n = 1;
			if (this.m_MaxCount > 0)
			{
				if (this.m_LevelsBelow < 2)
				{
					this.ChopChomp(ref singleDefinition);
					do
					{
						clsTimeCalc child = new clsTimeCalc(this.m_SubDefault, ctcType.Single);
						this.ParseDefinition(singleDefinition, child);
						child.m_Count = 0;
						this.m_List.Add(child);
						n++;
					}
					while (n <= this.m_MaxCount);
					this.m_Count = this.m_MaxCount;
				}
				else
				{
					do
					{
						// Each child receives the rebuilt string, whose DIMINSIONS no longer hold
						// this node's block, and a level one higher.
						clsTimeCalc child = new clsTimeCalc(rebuilt, this.m_Level + 1);
						this.m_List.Add(child);
						n++;
					}
					while (n <= this.m_MaxCount);
					this.m_Count = this.m_MaxCount;
				}
			}
			if (bRemoveDiminsion)
			{
				sCreationString = rebuilt;
			}
		}
		/// <summary>
		/// Reads colon-separated fields in this order: key, comma-separated options, an optional
		/// MaxCount, the default value and the aggregation key.
		/// </summary>
		private void ParseDefinition(string definition, clsTimeCalc node)
		{
			object defaultValue;
			int idx = 0;
			string[] fields = this.SafeSplit(definition, ":");
			// The key loses its first and last characters, and keys of two characters or fewer
			// become empty.
			this.ChopChomp(ref fields[idx]);
			node.m_Key = fields[idx];
			idx++;
			string[] options = this.SafeSplit(fields[idx], ",");
			// Options apply left to right over Auto, so the last type option wins: LIST,SINGLE
			// gives Single. REVOLVING also turns on AutoQue and picks List when levels lie below.
			node.m_Type = ctcType.Auto;
			foreach (string option in options)
			{
				switch (option.ToUpper())
				{
				case "REVOLVING":
					node.m_AutoQue = true;
					if (node.m_LevelsBelow > 0)
					{
						node.m_Type = ctcType.List;
					}
					else
					{
						node.m_Type = ctcType.Single;
					}
					break;
				case "AUTO":
					node.m_Type = ctcType.Auto;
					break;
				case "LIST":
					node.m_Type = ctcType.List;
					break;
				case "SINGLE":
					node.m_Type = ctcType.Single;
					break;
				}
			}
			// MaxCount is read from the third field only when there are more than eight fields.
			// Otherwise the default follows the options directly.
			if (fields.Length > 8)
			{
				idx += 1;
				node.m_MaxCount = System.Convert.ToInt32(fields[idx]);
			}
			idx++;
			if (!(fields[idx] == "") && !(fields[idx] == "nothing"))
			{
				defaultValue = System.Convert.ToDouble(fields[idx], System.Globalization.CultureInfo.InvariantCulture);
				node.m_WithSingle = true;
			}
			else
			{
				defaultValue = null;
				node.m_WithSingle = false;
			}
			node.m_SubDefault = System.Convert.ToDouble(defaultValue);
			node.m_SingleValue = System.Convert.ToDouble(defaultValue);
			idx++;
			node.m_Aggregation = this.AggregationFromString(fields[idx]);
		}
		public string DisplayStructure()
		{
			return this.DisplayStructure(0);
		}
		public string DisplayStructure(int levelsAbove)
		{
			string output = "";
			string indent = "";
			int n = levelsAbove;
			// The do-while adds one tab more than levelsAbove, so level 0 indents by one tab.
			do
			{
				indent += "\t";
				n--;
			}
			while (n >= 0);
			string result;
			if (this.m_LevelsBelow < 1)
			{
				// [T] is shown when the single value converts to 0, and [F] otherwise.
				output = string.Concat(new string[]
				{
					"$",
					this.m_Key,
					"{",
					(System.Convert.ToDouble(this.m_SingleValue) == 0.0) ? "[T]" : "[F]",
					this.m_WithSingle ? this.m_SingleValue.ToString() : "Nothing",
					"}"
				});
				result = output;
			}
			else
			{
				if (this.m_List.Count > 0)
				{
					output = string.Concat(new object[]
					{
						output,
						"@",
						this.m_Key,
						"[",
						this.m_LevelsBelow,
						"](",
						this.m_List.Count,
						")",
						((this.m_LevelsBelow > 1) ? System.Environment.NewLine : ""),
						((this.m_LevelsBelow < 2) ? "\t\t\t|\t" : "")
					});
					n = this.m_List.Count - 1;
					if (n >= 0)
					{
						do
						{
							output = string.Concat(new string[]
							{
								output,
								((this.m_LevelsBelow > 1) ? indent : ""),
								"\n",
								this.m_List[n].DisplayStructure(levelsAbove + 1)
							});
							n--;
						}
						while (n >= 0);
					}
					output += System.Environment.NewLine;
				}
				else
				{
					output = string.Concat(new string[]
					{
						output,
						"%",
						this.m_Key,
						"{",
						this.m_WithSingle ? this.m_SingleValue.ToString() : "Nothing",
						"}"
					});
				}
				result = output;
			}
			return result;
		}
		public clsTimeCalc() : this(ctcType.Auto)
		{
		}
		private object m_SingleValue = 0;
		private ctcAggregation m_AggregationBase = ctcAggregation.Sum;
		private ctcAggregation m_AggregationSingle = ctcAggregation.Sum;
		private ctcAggregation m_AggregationCombine = ctcAggregation.Sum;
		private ctcAggregation m_AggregationSpecial = ctcAggregation.Sum;
		private ctcAggregation m_AggregationFinalize = ctcAggregation.Sum;
		/// <summary>
		/// -1 marks an empty node; Queue and ParseCreationString raise it as values or children
		/// arrive.
		/// </summary>
		private int m_Count = -1;
		public clsTimeCalc(ctcType type)
		{
			this.m_Type = type;
			this.m_List = new List<clsTimeCalc>();
		}
		public clsTimeCalc(string CreationString) : this(CreationString, 0)
		{
		}
		public clsTimeCalc(string CreationString, int iLevel)
		{
			this.m_List = new List<clsTimeCalc>();
			this.m_Level = iLevel;
			this.ParseCreationString(ref CreationString, true);
		}
		public clsTimeCalc(object value) : this(value, ctcType.Auto)
		{
		}
		public clsTimeCalc(object value, ctcType type)
		{
			this.m_Type = type;
			if (type != ctcType.Single)
			{
				this.m_List = new List<clsTimeCalc>();
			}
			// A non-null value is stored through Queue, so an Auto node starts with it as its
			// single value (m_Count 0). A null value leaves the node empty, with no single value.
			if (value != null)
			{
				this.Queue(value);
				return;
			}
			this.m_SingleValue = null;
			this.m_WithSingle = false;
		}
		~clsTimeCalc()
		{
			this.Clear();
			this.m_List = null;
		}
	}
}
