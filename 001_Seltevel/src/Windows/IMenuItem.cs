namespace Seltevel.Windows;

/// <summary>
/// An entry of a menu; MenuItem is the one kind the menus hold.
/// </summary>
public interface IMenuItem
{
}
