/*
 * Immutable pair of an object count and a total size, both assigned once in the constructor.
 */
using System;

namespace Enterprise.Backup.Helpers
{
  public sealed class BriefMetadataStatistics
  {
    public BriefMetadataStatistics(UInt32 objectCount, UInt64 totalSize)
    {
      ObjectCount = objectCount;
      TotalSize = totalSize;
    }

    public UInt32 ObjectCount { get; private set; }

    public UInt64 TotalSize { get; private set; }
  }
}
