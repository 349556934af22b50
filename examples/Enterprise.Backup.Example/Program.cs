/*
 * Builds one metadata row per command-line argument, read as a byte size, and prints the count and
 * total size of rows over 1000 bytes. It then wraps each row in a store entry over a 16-byte
 * memory stream and raises a user-deletion event for it.
 */
using System;
using System.IO;
using System.Linq;
using Enterprise.Backup.Events;
using Enterprise.Backup.MetadataStore;
using Enterprise.Backup.MetadataStore.MetadataFiltering;

namespace Enterprise.Backup.Example
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      var objects = args.Select(arg =>
      {
        var metadata = new Metadata();
        // ulong.Parse throws on a non-numeric or negative argument, ending the run before any
        // output.
        metadata[StandardBackupColumnNames.Size] = ulong.Parse(arg);
        return metadata;
      }).ToList();

      var summary = StandardMetedataRequests.GetBriefCollectionSummary(
        new ListMetadataProvider(objects),
        new MetadataFilteringExpression(m => (ulong)m[StandardBackupColumnNames.Size] > 1000));
      Console.WriteLine("{0} objects over 1000 bytes, {1} bytes in all", summary.ObjectCount, summary.TotalSize);

      var events = new QuarantineBackupEventManager();
      events.ObjectDeletedByUser += m => Console.WriteLine("deleted by user: {0} bytes", m[StandardBackupColumnNames.Size]);
      foreach (var metadata in objects)
      {
        using (var storeMetadata = new StoreMetadata(new MemoryStream(new byte[16]), metadata))
        {
          Console.WriteLine("stream: {0} bytes", storeMetadata.Stream.Length);
          events.OnObjectDeletedByUser(storeMetadata);
        }
      }
    }
  }
}
