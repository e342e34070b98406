/*
 * Sets up and tears down process-wide state. Load fills the static Aggregations registry with one
 * instance of each aggregation type, keyed by that instance's Key(), and then creates and
 * populates Apps. Unload empties the registry and sets it to null. Aggregation lookups such as
 * clsTimeCalc.AggregationFromString read DMachine.Aggregations directly, so Load has to run before
 * any query is aggregated.
 */
using System;
namespace LorviRa
{
	public static class DMachine
	{
		/// <summary>
		/// Lookups upper-case the requested name, so a key registered here must be upper case to be
		/// found. One instance serves every query that names its key.
		/// </summary>
		public static colAggregations Aggregations;
		public static colApps Apps;
		public static void Load()
		{
			Console.WriteLine("Initializing DMachine...");
			Console.WriteLine("Initializing Base Aggregations...");
			// A new collection is created on each Load, so a second Load replaces the earlier
			// registrations instead of adding to them.
			DMachine.Aggregations = new colAggregations();
			clsAggregation aggregation = new aggAverageAntiMode();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggAverageMedian();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggAverageMode();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggAverageWeightedMedian();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggClose();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggDistinct();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggHigh();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggHighAntiMode();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggHighMedian();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggHighMode();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggHighWeightedMedian();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggLow();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggLowAntiMode();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggLowMedian();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggLowMode();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggLowWeightedMedian();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggMean();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggMultiply();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggOpen();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggRunningAverage();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			aggregation = new aggSum();
			DMachine.Aggregations.Add(aggregation.Key(), aggregation);
			Console.WriteLine("Initializing Apps...");
			DMachine.Apps = new colApps();
			DMachine.Apps.populateAvailable();
		}
		/// <summary>
		/// Only the aggregation registry is released and Apps is left as it is. Afterwards
		/// Aggregations is null, so aggregation lookups need Load to run again. The null check lets
		/// Unload run before Load or twice.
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
