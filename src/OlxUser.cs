/*
 * Wraps a site user record in a single property, data, and nothing else.
 */
#nullable disable
namespace Obsalin
{
  public class OlxUser
  {
    public OlxUserData data { get; set; }
  }
}
