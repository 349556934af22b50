/*
 * Defines the one operation a metadata source offers: computing filtered statistics.
 */
using System.Collections.Generic;

namespace Enterprise.Backup.MetadataStore
{
  public interface IMetadataProvider
  {
    IEnumerable<StatisticsCalculationResult> CalculateStatistics(StatisticsCalculationParameters parameters);
  }
}
