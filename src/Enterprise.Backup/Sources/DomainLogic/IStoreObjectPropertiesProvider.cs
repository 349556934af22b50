/*
 * Declares a contract that derives a MetadataProperties value from a Metadata record.
 */
using Enterprise.Backup.MetadataStore;

namespace Enterprise.Backup
{
  public interface IStoreObjectPropertiesProvider
  {
    MetadataProperties GetMetadataProperties(Metadata metadata);
  }
}
