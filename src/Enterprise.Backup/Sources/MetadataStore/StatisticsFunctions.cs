/*
 * Lists the aggregates a field can request: row count or sum.
 */
namespace Enterprise.Backup.MetadataStore
{
  public enum StatisticsFunctions
  {
    Count,
    Sum
  }
}
