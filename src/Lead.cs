/*
 * One collected lead; AppSession keeps them in Results.
 */
namespace Obsalin
{
  public class Lead
  {
  }
}
