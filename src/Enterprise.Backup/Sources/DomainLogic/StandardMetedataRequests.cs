/*
 * Asks the metadata provider in a single statistics call for the count of rows and the sum of
 * their Size column, both under the given filter, and wraps the two numbers in a
 * BriefMetadataStatistics.
 */
using System.Linq;
using Enterprise.Backup.Helpers;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;

namespace Enterprise.Backup
{
  public static class StandardMetedataRequests
  {
    public static BriefMetadataStatistics GetBriefCollectionSummary(
      IMetadataProvider metadataProvider,
      MetadataFilteringExpression metadataFilteringExpression)
    {
      var objectCount = new StatisticsCalculationField("*", StatisticsFunctions.Count);
      var size = new StatisticsCalculationField(StandardBackupColumnNames.Size, StatisticsFunctions.Sum);
      var results = metadataProvider.CalculateStatistics(
        new StatisticsCalculationParameters(new[] { objectCount, size }, metadataFilteringExpression));

      // When the provider returns no result rows, the summary is zero objects and zero size, and
      // Single is never reached.
      bool resultIsEmpty = !results.Any();
      if (resultIsEmpty)
      {
        return new BriefMetadataStatistics(0, 0);
      }
      
      // Single throws if more than one row comes back; each value is read back using the same
      // field objects that were sent in the request.
      var result = results.Single();
      return new BriefMetadataStatistics(
        result.GetFieldResult<uint>(objectCount),
        result.GetFieldResult<ulong>(size));
    }
  }
}
