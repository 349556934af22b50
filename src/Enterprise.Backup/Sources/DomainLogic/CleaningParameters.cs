/*
 * Immutable bundle of cleaning settings, all assigned once in the constructor: an age limit in
 * days and a target storage size, each paired with a flag saying whether it applies, plus a cap on
 * deletions per second.
 */
namespace Enterprise.Backup
{
  public sealed class CleaningParameters
  {
    public CleaningParameters(
      bool useMaxDaysInStorage,
      uint maxDaysInStorage,
      bool useOptimalStorageSize,
      ulong optimalStorageSize,
      uint maxDeletionsPerSecond)
    {
      UseMaxDaysInStorage = useMaxDaysInStorage;
      MaxDaysInStorage = maxDaysInStorage;
      UseOptimalStorageSize = useOptimalStorageSize;
      OptimalStorageSize = optimalStorageSize;
      MaxDeletionsPerSecond = maxDeletionsPerSecond;
    }

    public bool UseMaxDaysInStorage { get; }

    public uint MaxDaysInStorage { get; }

    public bool UseOptimalStorageSize { get; }

    public ulong OptimalStorageSize { get; }

    public uint MaxDeletionsPerSecond { get; }
  }
}
