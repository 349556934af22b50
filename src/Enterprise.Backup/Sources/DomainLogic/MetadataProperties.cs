/*
 * Immutable value holding a store object's id, its size and the time it was added; only the
 * constructor assigns them.
 */
using System;

namespace Enterprise.Backup
{
  public sealed class MetadataProperties
  {
    public MetadataProperties(Guid storeObjectId, ulong size, DateTime timeAdded)
    {
      StoreObjectId = storeObjectId;
      Size = size;
      TimeAdded = timeAdded;
    }

    public Guid StoreObjectId { get; private set; }

    public ulong Size { get; private set; }

    public DateTime TimeAdded { get; private set; }
  }
}
