using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Seltevel.Windows;
using Xunit;

namespace Tests
{
    // Part 001, Seltevel.Windows: menus, status bar collections, palette sets and ribbon panel sources
    // (panels, the themed image cache and ribbon panels hold WPF fields, which Mono cannot load).
    public class WindowsTests
    {
        [Fact]
        public void Menu_AddsIndexesRemovesItemsAndClicksOnlyTheLeafWithTheId()
        {
            var root = new MenuItem("root");
            var a = new MenuItem("a");
            var b = new MenuItem("b");
            Assert.Equal(0, root.MenuItems.Add(a));
            Assert.Equal(1, root.MenuItems.Add(b));
            Assert.Equal(1, root.MenuItems.IndexOf(b));
            root.MenuItems.Remove(a);
            Assert.Equal(0, root.MenuItems.IndexOf(b));
            Assert.Equal(1, root.MenuItems.Count);

            int rootClicks = 0, bClicks = 0;
            root.Click += (s, e) => rootClicks++;
            b.Click += (s, e) => bClicks++;
            b.m_id = 7;
            root.OnCommand(8);
            root.OnCommand(7);
            Assert.Equal(1, bClicks);
            Assert.Equal(0, rootClicks);
        }

        [Fact]
        public unsafe void StatusBarCollections_CheckTheirArgumentsAndHaveNoSettableCount()
        {
            var panes = new PaneCollection(null);
            IList paneList = panes;
            Assert.Throws<ArgumentNullException>(() => paneList.Add(null));
            Assert.Throws<InvalidCastException>(() => paneList.Add("pane"));
            Assert.Throws<InvalidOperationException>(() => paneList.Remove(Pane.Create(IntPtr.Zero, false)));
            Assert.Throws<InvalidOperationException>(() => panes.Count = 1);
            Assert.Equal(0, panes.Count);

            var trayItems = new TrayItemCollection(null);
            IList trayList = trayItems;
            Assert.Throws<ArgumentNullException>(() => trayList.Insert(0, null));
            Assert.Throws<InvalidCastException>(() => trayList.IndexOf(Pane.Create(IntPtr.Zero, false)));
            Assert.False(trayList.Contains(TrayItem.Create(IntPtr.Zero, false)));
            Assert.False(trayItems.GetEnumerator().MoveNext());
        }

        [Fact]
        public void PaletteSet_KeepsItsIdAndNameAndHandsOutPalettesOfItself()
        {
            var id = Guid.NewGuid();
            using (var set = new PaletteSet("Layers", id))
            {
                Assert.Equal(id, set.PaletteId);
                Assert.Equal("Layers", set.Name);
                var palettes = new Palette[3];
                set.CopyTo(palettes, 0);
                Assert.All(palettes, p => Assert.Same(set, p.PaletteSet));
                Assert.Throws<ArgumentOutOfRangeException>(() => set.Opacity = 101);
            }
        }

        [Fact]
        public void RibbonPanelSource_CloneCopiesItsItemsAndFindItemSkipsTheSlideOutUnlessAsked()
        {
            var source = new RibbonPanelSource { Id = "panel", Title = "Draw" };
            source.Items.Add(new RibbonButton { Id = "line", ShowText = true });
            source.Items.Add(new RibbonPanelBreak());
            source.Items.Add(new RibbonSeparator { Id = "sep" });

            RibbonPanelSource copy = source.Clone();
            Assert.Null(copy.Id);
            Assert.Equal("Draw", copy.Title);
            Assert.Equal(3, copy.Items.Count);
            var button = Assert.IsType<RibbonButton>(copy.Items[0]);
            Assert.NotSame(source.Items[0], button);
            Assert.Equal("line", button.Id);
            Assert.True(button.ShowText);
            Assert.IsType<RibbonSeparator>(copy.Items[2]);
            Assert.Same(button, copy.FindItem("line", false));
            Assert.Null(copy.FindItem("sep", false));
            Assert.Same(copy.Items[2], copy.FindItem("sep", true));
        }
    }
}
