/*
 * Maps column names to values; the copy constructor clones the map so later writes stay separate,
 * and reading an unset column throws.
 */
using System.Collections.Generic;

namespace Enterprise.Backup.MetadataStore
{
  public class Metadata
  {
    private readonly Dictionary<string, object> _values;

    public Metadata()
    {
      _values = new Dictionary<string, object>();
    }

    public Metadata(Metadata metadata)
    {
      _values = new Dictionary<string, object>(metadata._values);
    }

    public object this[string columnName]
    {
      get { return _values[columnName]; }
      set { _values[columnName] = value; }
    }
  }
}
