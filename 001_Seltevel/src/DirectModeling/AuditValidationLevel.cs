/*
 * Low is 1, Medium 2, High 3; zero has no name.
 */
namespace Seltevel.DirectModeling
{
  public enum AuditValidationLevel
  {
    Low = 1,
    Medium,
    High
	}
}
