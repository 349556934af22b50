/*
 * Holds a generic no-op that takes any argument and ignores it.
 */
namespace Enterprise.Common
{
  public static class Actions
  {
    public static void DoNothing<T>(T argument)
    {
    }
  }
}
