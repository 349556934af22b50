/*
 * Bundles the fields to compute and the row filter for one statistics request; both are stored as
 * passed, so a lazy field sequence is re-evaluated whenever a provider enumerates it.
 */
using System.Collections.Generic;
using Enterprise.Backup.MetadataStore.MetadataFiltering;

namespace Enterprise.Backup.MetadataStore
{
  public sealed class StatisticsCalculationParameters
  {
    public StatisticsCalculationParameters(
      IEnumerable<StatisticsCalculationField> fields,
      MetadataFilteringExpression filteringExpression)
    {
      Fields = fields;
      FilteringExpression = filteringExpression;
    }

    public IEnumerable<StatisticsCalculationField> Fields { get; private set; }

    public MetadataFilteringExpression FilteringExpression { get; private set; }
  }
}
