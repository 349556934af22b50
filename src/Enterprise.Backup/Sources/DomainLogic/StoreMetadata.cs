using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Enterprise.Backup.MetadataStore;
using Enterprise.Common;

namespace Enterprise.Backup
{
  /// <summary>
  ///   A combo class that contains store metadata and a data stored in it.
  /// </summary>
  [SuppressMessage(
    "Microsoft.Design",
    "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable",
    Justification = "Dispose is called if disposed guard" +
                    "is set to true only.")]
  public sealed class StoreMetadata : Metadata, IDisposable
  {
    /// <summary>
    ///   A disposed object guard: asserts that object
    ///   is not disposed when accessed and prevents multiple
    ///   disposing.
    /// </summary>
    private readonly DisposedObjectGuard _guard;

    /// <summary>
    ///   A stream of the stored data.
    /// </summary>
    private readonly Stream _stream;

    /// <summary>
    ///   Creates instance of the <see cref="StoreMetadata"/> class.
    /// </summary>
    /// <param name="stream">A stream to be binded with the metadata.</param>
    /// <param name="metadata">
    ///   A <see cref="Metadata"/> instance to get the initial values from.
    /// </param>
    public StoreMetadata(Stream stream, Metadata metadata)
      : base(metadata)
    {
      // The caller's stream is kept as is; this object takes ownership and disposes it, so the
      // caller should not reuse it afterwards.
      _stream = stream;
      _guard = new DisposedObjectGuard(this, false);
    }

    /// <summary>
    ///   A stream of the stored data.
    /// </summary>
    public Stream Stream
    {
      get
      {
        // Fails once disposed instead of handing out the closed stream.
        _guard.CheckDisposedObjectAccess();
        return _stream;
      }
    }

    public void Dispose()
    {
      // Disposing this wrapper also disposes the stream it was built with.
      _guard.DisposeOnce(() => _stream.Dispose());
    }
  }
}
