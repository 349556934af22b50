/*
 * Declares an empty, instantiable events manager class with no members.
 */
namespace Enterprise.Backup.MetadataStore.Events
{
  public class MetadataStoreEventsManager
  {
  }
}
