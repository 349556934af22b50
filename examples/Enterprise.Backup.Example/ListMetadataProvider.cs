/*
 * Serves statistics from an in-memory list: rows passing the filter are counted or summed per
 * requested field into one result, or none if no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Enterprise.Backup.MetadataStore;

namespace Enterprise.Backup.Example
{
  public sealed class ListMetadataProvider : IMetadataProvider
  {
    private readonly List<Metadata> _metadata;

    public ListMetadataProvider(List<Metadata> metadata)
    {
      _metadata = metadata;
    }

    public IEnumerable<StatisticsCalculationResult> CalculateStatistics(StatisticsCalculationParameters parameters)
    {
      var rows = _metadata.Where(parameters.FilteringExpression.IsMatch).ToList();
      if (rows.Count == 0)
      {
        return new StatisticsCalculationResult[0];
      }

      // Non-Count functions sum the column as decimal, so sizes 1500 and 2000 give 3500m.
      var results = parameters.Fields.ToDictionary(f => f, f => f.Function == StatisticsFunctions.Count
        ? (object)rows.Count
        : rows.Sum(m => Convert.ToDecimal(m[f.ColumnName])));
      return new[] { new StatisticsCalculationResult(results) };
    }
  }
}
