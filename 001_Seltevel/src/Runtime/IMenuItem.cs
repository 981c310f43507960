using System;
using System.Drawing;

namespace Seltevel.Runtime
{
    /// <summary>
    /// A menu item.
    /// </summary>
    public interface IMenuItem
    {
        /// <summary>
        /// Raised when the item is clicked.
        /// </summary>
        event EventHandler Click;

        /// <summary>
        /// Icon of the item.
        /// </summary>
        Icon Icon { get; set; }

        /// <summary>
        /// Whether the item is checked.
        /// </summary>
        bool Checked { get; set; }

        /// <summary>
        /// Whether the item is visible.
        /// </summary>
        bool Visible { get; set; }

        /// <summary>
        /// Whether the item is enabled.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Text of the item.
        /// </summary>
        string Text { get; set; }
    }
}
