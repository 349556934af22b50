/*
 * Wraps a predicate over metadata so a filter can be passed around and evaluated per row through
 * IsMatch.
 */
using System;

namespace Enterprise.Backup.MetadataStore.MetadataFiltering
{
  public sealed class MetadataFilteringExpression
  {
    private readonly Func<Metadata, bool> _condition;

    public MetadataFilteringExpression(Func<Metadata, bool> condition)
    {
      _condition = condition;
    }

    public bool IsMatch(Metadata metadata)
    {
      return _condition(metadata);
    }
  }
}
