/*
 * One target of a collection run; AppSession keeps them in Targets.
 */
namespace Obsalin
{
  public class LeadTarget
  {
  }
}
