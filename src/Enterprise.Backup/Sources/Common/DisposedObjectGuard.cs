/*
 * Tracks whether an owner object is disposed: access checks throw ObjectDisposedException named
 * after the owner's type, and DisposeOnce runs its cleanup only on the first call.
 */
using System;

namespace Enterprise.Common
{
  public sealed class DisposedObjectGuard
  {
    private readonly object _owner;

    private bool _isDisposed;

    public DisposedObjectGuard(object owner, bool isDisposed)
    {
      _owner = owner;
      _isDisposed = isDisposed;
    }

    public void CheckDisposedObjectAccess()
    {
      if (_isDisposed)
      {
        throw new ObjectDisposedException(_owner.GetType().Name);
      }
    }

    public void DisposeOnce(Action dispose)
    {
      if (!_isDisposed)
      {
        _isDisposed = true;
        dispose();
      }
    }
  }
}
