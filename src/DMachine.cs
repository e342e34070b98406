using System;
namespace LorviRa
{
	/// <summary>
	/// Static registry of aggregations keyed by Key(). clsTimeCalc looks up names in upper case, so
	/// every Key() must be upper-case and unique.
	/// </summary>
	public static class DMachine
	{
		public static colAggregations Aggregations;
		public static colApps Apps;
		public static void Load()
		{
			Console.WriteLine("Initializing DMachine...");
			Console.WriteLine("Initializing Base Aggregations...");
			// Load must run before any clsTimeCalc is parsed or queried, because
			// AggregationFromString reads Aggregations directly.
			DMachine.Aggregations = new colAggregations();
			clsAggregation clsAggregation = new aggAverageAntiMode();
			// Whether a duplicate key is rejected depends on colAggregations.Add.
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggAverageMedian();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggAverageMode();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggAverageWeightedMedian();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggClose();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggDistinct();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggHigh();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggHighAntiMode();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggHighMedian();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggHighMode();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggHighWeightedMedian();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggLow();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggLowAntiMode();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggLowMedian();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggLowMode();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggLowWeightedMedian();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggMean();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggMultiply();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggOpen();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggRunningAverage();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			clsAggregation = new aggSum();
			DMachine.Aggregations.Add(clsAggregation.Key(), clsAggregation);
			Console.WriteLine("Initializing Apps...");
			DMachine.Apps = new colApps();
			DMachine.Apps.populateAvailable();
		}
		/// <summary>
		/// Only the aggregations are released; Apps is left as it is.
		/// </summary>
		public static void Unload()
		{
			Console.WriteLine("Removing Aggregations...");
			if (DMachine.Aggregations != null)
			{
				DMachine.Aggregations.Clear();
				DMachine.Aggregations = null;
			}
		}
	}
}
