/*
 * Three percent-progress callbacks, plus an abort query answered through a ref flag.
 */
namespace Seltevel.Hlr
{
  public interface HlrProgress
  {
    void OnAcisProgress(int percent);
    void OnAhlProgress(int percent);
    void OnAcadProgress(int percent);
    void OnQueryAbort(ref bool abort);
	}
}
