/*
 * Holds one row of computed values keyed by field and converts a value on read, e.g. a long count
 * 3 read as uint gives 3u.
 */
using System;
using System.Collections.Generic;

namespace Enterprise.Backup.MetadataStore
{
  public sealed class StatisticsCalculationResult
  {
    private readonly IDictionary<StatisticsCalculationField, object> _fieldResults;

    public StatisticsCalculationResult(IDictionary<StatisticsCalculationField, object> fieldResults)
    {
      _fieldResults = fieldResults;
    }

    public T GetFieldResult<T>(StatisticsCalculationField field)
    {
      return (T)Convert.ChangeType(_fieldResults[field], typeof(T));
    }
  }
}
