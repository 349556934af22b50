/*
 * Verifies GetBriefCollectionSummary through a stub provider that records the request and returns
 * either one canned row or none. The summary must pass the filter through unchanged and ask for
 * Count of "*" then Sum of "Size". It must report 3 objects and 4096 bytes from the row's long and
 * decimal values, and with no row both totals must fall back to zero.
 */
using System.Collections.Generic;
using System.Linq;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;
using Xunit;

namespace Enterprise.Backup.Tests
{
  public class StandardMetedataRequestsTests
  {
    private sealed class RecordingProvider : IMetadataProvider
    {
      public StatisticsCalculationParameters Parameters;

      public bool HasRow;

      public IEnumerable<StatisticsCalculationResult> CalculateStatistics(StatisticsCalculationParameters parameters)
      {
        Parameters = parameters;
        var fields = parameters.Fields.ToArray();
        // Keys the canned values by the request's own field instances, since results are looked up
        // by those; fewer than two fields would throw here.
        var row = new Dictionary<StatisticsCalculationField, object> { { fields[0], 3L }, { fields[1], 4096m } };
        return HasRow ? new[] { new StatisticsCalculationResult(row) } : new StatisticsCalculationResult[0];
      }
    }

    [Fact]
    public void SummaryAsksCountAndSizeOfTheFilteredObjects()
    {
      var provider = new RecordingProvider { HasRow = true };
      var filter = new MetadataFilteringExpression(m => true);

      var summary = StandardMetedataRequests.GetBriefCollectionSummary(provider, filter);

      Assert.Equal((3u, 4096ul), (summary.ObjectCount, summary.TotalSize));
      Assert.Same(filter, provider.Parameters.FilteringExpression);
      Assert.Equal(
        new[] { ("*", StatisticsFunctions.Count), ("Size", StatisticsFunctions.Sum) },
        provider.Parameters.Fields.Select(f => (f.ColumnName, f.Function)));

      provider.HasRow = false;
      summary = StandardMetedataRequests.GetBriefCollectionSummary(provider, filter);

      Assert.Equal((0u, 0ul), (summary.ObjectCount, summary.TotalSize));
    }
  }
}
