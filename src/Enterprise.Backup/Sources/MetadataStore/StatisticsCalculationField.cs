/*
 * Pairs a column name with a statistics function; with no equality override, result lookups need
 * the same instance.
 */
namespace Enterprise.Backup.MetadataStore
{
  public sealed class StatisticsCalculationField
  {
    public StatisticsCalculationField(string columnName, StatisticsFunctions function)
    {
      ColumnName = columnName;
      Function = function;
    }

    public string ColumnName { get; private set; }

    public StatisticsFunctions Function { get; private set; }
  }
}
