/*
 * Checks that raising either deletion event before anyone subscribes does not throw. It then
 * checks that, once each event has a handler, each raise reaches only its own handler, in raise
 * order, with the same metadata instance.
 */
using System.Collections.Generic;
using Enterprise.Backup.Events;
using Enterprise.Backup.MetadataStore;
using Xunit;

namespace Enterprise.Backup.Tests
{
  public class QuarantineBackupEventManagerTests
  {
    [Fact]
    public void EachEventReachesItsOwnSubscriber()
    {
      var manager = new QuarantineBackupEventManager();
      var metadata = new Metadata();
      manager.OnObjectDeletedByUser(metadata);
      manager.OnObjectDeletedByProduct(metadata);

      var deleted = new List<object>();
      manager.ObjectDeletedByUser += m => deleted.Add(("user", m));
      manager.ObjectDeletedByProduct += m => deleted.Add(("product", m));
      manager.OnObjectDeletedByUser(metadata);
      manager.OnObjectDeletedByProduct(metadata);

      Assert.Equal(new object[] { ("user", metadata), ("product", metadata) }, deleted);
    }
  }
}
