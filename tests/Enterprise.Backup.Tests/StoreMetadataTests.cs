/*
 * Checks that StoreMetadata snapshots the metadata values at construction, exposes a readable
 * stream and tolerates a second Dispose. Afterwards it must refuse stream access with
 * ObjectDisposedException and leave the passed stream unreadable.
 */
using System;
using System.IO;
using Enterprise.Backup.MetadataStore;
using Xunit;

namespace Enterprise.Backup.Tests
{
  public class StoreMetadataTests
  {
    [Fact]
    public void CopiesValuesAndGuardsTheStreamAfterDispose()
    {
      var metadata = new Metadata();
      metadata["Size"] = 5ul;
      var stream = new MemoryStream(new byte[5]);
      var storeMetadata = new StoreMetadata(stream, metadata);
      metadata["Size"] = 7ul;

      Assert.Equal(5ul, storeMetadata["Size"]);
      Assert.True(storeMetadata.Stream.CanRead);

      storeMetadata.Dispose();
      storeMetadata.Dispose();

      Assert.Throws<ObjectDisposedException>(() => storeMetadata.Stream);
      Assert.False(stream.CanRead);
    }
  }
}
