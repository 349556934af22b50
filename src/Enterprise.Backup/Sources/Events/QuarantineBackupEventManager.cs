using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.Events;
using Enterprise.Common;

namespace Enterprise.Backup.Events
{
  /// <summary>
  ///   Manages events of the quarantine backup.
  /// </summary>
  public class QuarantineBackupEventManager : MetadataStoreEventsManager
  {
    /// <summary>
    ///   Invoked when an object is deleted by a user.
    /// </summary>
    public event System.Action<Metadata> ObjectDeletedByUser = Actions.DoNothing;

    /// <summary>
    ///   Invoked when an object is deleted by the product.
    /// </summary>
    public event System.Action<Metadata> ObjectDeletedByProduct = Actions.DoNothing;

    public void OnObjectDeletedByUser(Metadata metadata)
    {
      // No null check is needed while the do-nothing handler stays subscribed, since the event
      // starts with it.
      ObjectDeletedByUser(metadata);
    }

    public void OnObjectDeletedByProduct(Metadata metadata)
    {
      // Handlers run synchronously; an exception from one reaches the caller and skips the
      // remaining handlers.
      ObjectDeletedByProduct(metadata);
    }
  }
}
