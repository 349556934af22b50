/*
 * Holds the column name that size statistics are summed over.
 */
namespace Enterprise.Backup
{
  public static class StandardBackupColumnNames
  {
    public const string Size = "Size";
  }
}
