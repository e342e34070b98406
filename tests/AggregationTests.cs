/*
 * Checks clsTimeCalc queries, and colWeightedList storage, sorting and middle-value helpers,
 * against hand-worked numbers. The constructor empties the Apps folder and calls DMachine.Load
 * before every test, which fills DMachine.Aggregations with the rules that queries name. Queued
 * queues the values in the order given. Forward wraps a rule as "{RULE:beg:end:complete}".
 */
using System.Linq;
using Xunit;

namespace LorviRa.Tests
{
	public class AggregationTests
	{
		public AggregationTests()
		{
			StartTests.WriteApps();
			DMachine.Load();
		}

		static clsTimeCalc Queued(params double[] values)
		{
			clsTimeCalc tc = new clsTimeCalc();
			foreach (double v in values)
				tc.Queue(v);
			return tc;
		}

		static object Forward(string rule, params double[] values)
		{
			return Queued(values).AggregateFromQuery("{" + rule + ":beg:end:complete}");
		}

		[Fact]
		public void QueryRunsARegisteredRuleOverEveryQueuedValue()
		{
			// 2 + 4 + 8 = 14.
			Assert.Equal(14d, Queued(2, 4, 8).AggregateFromQuery("{SUM:beg:end:complete}"));
		}

		/// <summary>
		/// Over 2, 4, 8: the product is 64, the mean 14/3, three distinct values, and the running
		/// average is ((2+4)/2 + 8)/2 = 5.5.
		/// </summary>
		[Theory]
		[InlineData("SUM", 14d)]
		[InlineData("MULTIPLY", 64d)]
		[InlineData("MEAN", 14d / 3)]
		[InlineData("DISTINCT", 3d)]
		[InlineData("RUNNINGAVERAGE", 5.5d)]
		[InlineData("HIGH", 8d)]
		[InlineData("LOW", 2d)]
		public void SumLikeRules(string rule, double expected)
		{
			// Compared to 10 decimal places because 14/3 does not come out exact.
			Assert.Equal(expected, (double)Forward(rule, 2, 4, 8), 10);
		}

		/// <summary>
		/// OPEN and CLOSE swap when beg and end swap. The backward running average starts at 8,
		/// then (8+4)/2 = 6, then (6+2)/2 = 4.
		/// </summary>
		[Theory]
		[InlineData("OPEN", 2d, 8d)]
		[InlineData("CLOSE", 8d, 2d)]
		[InlineData("RUNNINGAVERAGE", 5.5d, 4d)]
		public void OpenCloseFollowTheDirection(string rule, double forward, double backward)
		{
			Assert.Equal(forward, Queued(2, 4, 8).AggregateFromQuery("{" + rule + ":beg:end:complete}"));
			Assert.Equal(backward, Queued(2, 4, 8).AggregateFromQuery("{" + rule + ":end:beg:complete}"));
		}

		[Theory]
		[InlineData("HIGHMODE", 5d)]
		[InlineData("LOWMODE", 2d)]
		[InlineData("AVERAGEMODE", 3.5d)]
		public void ModesResolveTiesByTheirRule(string rule, double expected)
		{
			// Both 2 and 5 occur twice, so the rule breaks the tie: high 5, low 2, average 3.5.
			Assert.Equal(expected, Forward(rule, 2, 5, 5, 2, 9));
		}

		[Theory]
		[InlineData("LOWANTIMODE", 5d)]
		[InlineData("HIGHANTIMODE", 7d)]
		[InlineData("AVERAGEANTIMODE", 6d)]
		public void AntiModesResolveTiesByTheirRule(string rule, double expected)
		{
			// 5 and 7 each occur once, fewer times than 2, so they tie as antimodes: low 5, high
			// 7, average 6.
			Assert.Equal(expected, Forward(rule, 2, 2, 5, 7));
		}

		[Theory]
		[InlineData("LOWMEDIAN", 3d)]
		[InlineData("HIGHMEDIAN", 5d)]
		[InlineData("AVERAGEMEDIAN", 4d)]
		public void MediansOfEvenAndOddCounts(string rule, double evenExpected)
		{
			// An even count has the two middles 3 and 5. The odd cases sort first: 2, 7, 9 gives
			// 7, and 1 to 5 gives 3.
			Assert.Equal(evenExpected, Forward(rule, 1, 3, 5, 7));
			Assert.Equal(7d, Forward(rule, 9, 2, 7));
			Assert.Equal(3d, Forward(rule, 5, 1, 4, 2, 3));
		}

		[Theory]
		[InlineData("LOWWEIGHTEDMEDIAN", 3d)]
		[InlineData("HIGHWEIGHTEDMEDIAN", 5d)]
		[InlineData("AVERAGEWEIGHTEDMEDIAN", 4d)]
		public void WeightedMediansPreferTheHeavierMiddle(string rule, double equalWeights)
		{
			Assert.Equal(equalWeights, Forward(rule, 1, 3, 5, 7));
			Assert.Equal(7d, Forward(rule, 9, 2, 7));
			// The weights come from repeats: 1 once, 3 twice, 5 three times, 7 once. All three
			// rules give 5.
			Assert.Equal(5d, Forward(rule, 1, 3, 3, 5, 5, 5, 7));
		}

		[Fact]
		public void MeanLeavesANullValueOutOfTheCount()
		{
			aggMean mean = new aggMean();
			object sum = null, count = 0d, none = null;
			colWeightedList list = null;
			bool flag = false;
			foreach (object value in new object[] { 2d, 4d, null })
			{
				object item = value;
				// Combine carries the running sum and count through ref arguments. The null third
				// value adds to neither.
				mean.Combine(ctcDirection.Forward, ref sum, ref item, ref count, ref list, ref flag);
			}
			// Finish turns (2 + 4) over a count of 2 into 3.
			mean.Finish(ctcDirection.Forward, ref sum, ref none, ref count, ref list, ref flag);
			Assert.Equal(3d, sum);
		}

		[Fact]
		public void NothingQueuedGivesNullAndAnEmptyQuerySums()
		{
			// With nothing queued, every registered rule gives null.
			foreach (string rule in DMachine.Aggregations.Keys)
				Assert.Null(Forward(rule));
			Assert.Equal(14d, Queued(2, 4, 8).AggregateFromQuery(""));
		}

		[Fact]
		public void DeQueueTakesTheOldestValue()
		{
			clsTimeCalc tc = Queued(2, 4, 8);
			// DeQueue returns 2 and removes it, so the sum becomes 12 and OPEN becomes 4.
			Assert.Equal(2d, tc.DeQueue());
			Assert.Equal(12d, tc.AggregateFromQuery("{SUM:beg:end:complete}"));
			Assert.Equal(4d, tc.AggregateFromQuery("{OPEN:beg:end:complete}"));
		}

		[Fact]
		public void RevolvingTreeKeepsTheLastFiveInQueueOrder()
		{
			// The array node has five slots, so queuing 1 to 6 leaves 2 to 6, and their sum is 20.
			clsTimeCalc tc = new clsTimeCalc("diminsions={[array]:revolving:5:nothing:sum:sum:sum:sum:sum}{[value]:revolving:nothing:sum:sum:sum:sum:sum} autoqueue");
			for (int i = 1; i <= 6; i++)
				tc.Queue((double)i);
			double running = 2;
			for (int v = 3; v <= 6; v++)
				running = (running + v) / 2;
			Assert.Equal(running, tc.AggregateFromQuery("{RUNNINGAVERAGE:beg:end:complete}"));
			Assert.Equal(20d, tc.AggregateFromQuery("{SUM:beg:end:complete}"));
			Assert.Contains("$value{[F]6}", tc.DisplayStructure());
			// Positions given as numbers reach the leaves too: 1 up to 4 takes 3, 4 and 5.
			Assert.Equal(12d, tc.AggregateFromQuery("{SUM:1:4:complete}"));
			// The oldest remaining value comes out first, then four more, and then the tree is
			// empty.
			Assert.Equal(2d, tc.DeQueue());
			for (int i = 1; i <= 4; i++)
				tc.DeQueue();
			Assert.Null(tc.DeQueue());
		}

		/// <summary>
		/// A List node holds MaxCount values and then hands the oldest back; a Single node takes a
		/// value again after it was dequeued.
		/// </summary>
		[Fact]
		public void ListRevolvesAtMaxCountAndSingleRefills()
		{
			clsTimeCalc list = new clsTimeCalc(ctcType.List);
			list.MaxCount = 3;
			// Queue returns null while the list fills. It then returns the value it pushes out: 4
			// pushes out 1, and 5 pushes out 2, leaving 3, 4 and 5.
			Assert.Equal(new object[] { null, null, null, 1d, 2d }, new[] { 1d, 2d, 3d, 4d, 5d }.Select(v => list.Queue(v)));
			Assert.Equal(3, list.List.Count);
			Assert.Equal(12d, list.AggregateFromQuery("{SUM:beg:end:complete}"));
			Assert.Equal(3d, list.DeQueue());
			// A Single node, emptied by DeQueue, takes 7 and sums to it.
			clsTimeCalc single = new clsTimeCalc(5d, ctcType.Single);
			Assert.Equal(5d, single.DeQueue());
			single.Queue(7d);
			Assert.Equal(7d, single.AggregateFromQuery("{SUM:beg:end:complete}"));
		}

		[Fact]
		public void CollectionAppendsBeforeAKeyItDoesNotHold()
		{
			clsCollection collection = new clsCollection();
			collection.Add("a", "first", null, null);
			// "missing" is not a key, so "second" is appended. Its index of 2 in a two-item
			// collection shows that indexing starts at 1.
			collection.Add("b", "second", "missing", null);
			Assert.Equal("second", collection[2].Key);
		}

		[Fact]
		public void KeyedStorageMergesRepeatedValues()
		{
			colWeightedList keyed = new colWeightedList();
			keyed.Add(2d, 1.5d);
			keyed.Add(3d, 1d);
			// A repeated value adds to its weight, 1.5 + 0.5 = 2. DisplayStructure joins "value =
			// weight" pairs with " + ".
			keyed.Add(2d, 0.5d);
			Assert.Equal(2d, keyed.GetWeight(2d));
			Assert.Equal("2 = 2 + 3 = 1", keyed.DisplayStructure());
			Assert.Equal(new object[] { 2d }, keyed.GetHighWeightedValues());
		}

		[Fact]
		public void SingleStorageKeepsEveryAdd()
		{
			colWeightedList single = new colWeightedList(true);
			single.Add(2d, 1d);
			single.Add(2d, 1d);
			// In single mode each Add stays a separate entry, and GetWeight gives null.
			Assert.Equal("2 = 1 + 2 = 1", single.DisplayStructure());
			Assert.Null(single.GetWeight(2d));
		}

		[Fact]
		public void SortsOrderByValueAndWeight()
		{
			colWeightedList list = new colWeightedList();
			list.Add(2d, 3d);
			list.Add(3d, 1d);
			list.Add(1d, 2d);
			// Values in order 3, 2, 1. Then weights in order 1, 2, 3, which puts the values as 3,
			// 1, 2.
			list.SortValueHighToLow();
			Assert.Equal("3 = 1 + 2 = 3 + 1 = 2", list.DisplayStructure());
			list.SortWeightLowToHigh();
			Assert.Equal("3 = 1 + 1 = 2 + 2 = 3", list.DisplayStructure());
		}

		[Fact]
		public void MidValuesOfOddAndEvenCounts()
		{
			colWeightedList list = new colWeightedList();
			foreach (double v in new[] { 8d, 2d, 6d, 4d })
				list.Add(v, 1d);
			// Sorted 2, 4, 6, 8 has the two middles 4 and 6. Adding 5 gives the odd five values 2,
			// 4, 5, 6, 8.
			Assert.Equal(new object[] { 4d, 6d }, list.GetMidValues());
			list.Add(5d, 1d);
			Assert.Equal(new object[] { 5d }, list.GetMidValues());
			list.Add(5d, 1d);
			list.Add(4d, 2d);
			// Weights now 1, 1, 1, 2, 3 (values 2, 6, 8, 5, 4): the middle weight belongs to 8.
			Assert.Equal(new object[] { 8d }, list.GetMidWeightedValues());
			Assert.Equal(new object[] { 5d }, list.GetMidUniqueWeightedValues());
		}
	}
}
