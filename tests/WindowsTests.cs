using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Seltevel.Windows;
using Xunit;

namespace Tests
{
    // Part 001, Seltevel.Windows: menus, status bar collections, palette sets, panels, themed image
    // cache and ribbon tabs.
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
        public void Panel_RaisesStateChangedOnlyWhenItsVisibilityChanges()
        {
            var template = new DockingTemplate(DockSides.Right, "RDOCK", 2);
            var panel = new Seltevel.Windows.Panel("pit", template, new System.Windows.Forms.Panel());
            panel.Title = "pit";
            var states = new List<StateEventIndex>();
            panel.StateChanged += (s, e) => states.Add(e.NewState);
            Assert.False(panel.Visible);
            panel.Visible = true;
            panel.Visible = true;
            panel.Visible = false;
            Assert.Equal(new[] { StateEventIndex.Show, StateEventIndex.Hide }, states);
            Assert.Equal("pit", panel.Title);
        }

        private sealed class ThemedCache : Seltevel.Private.Windows.ThemedImageCache
        {
            public ThemedCache(Uri uri) : base(uri, 16) { }
            public Uri Themed(string suffix) { return GetThemedUri(suffix); }
        }

        [Fact]
        public void ThemedImageCache_FindsThemedFileAndResourceUrisOnlyWhenTheFileExists()
        {
            string dir = Path.Combine(Path.GetTempPath(), "themed" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "icon.png"), "");
                File.WriteAllText(Path.Combine(dir, "icon_dark.png"), "");
                var file = new ThemedCache(new Uri(Path.Combine(dir, "icon.png")));
                Assert.Equal(Path.Combine(dir, "icon_dark.png"), file.Themed("dark").LocalPath);
                Assert.Null(file.Themed("light"));

                var res = new ThemedCache(new Uri("res://host" + dir + "/icon.png/102/2"));
                Assert.Equal("res://host" + dir + "/icon_dark.png/102/2", res.Themed("dark").ToString());
                Assert.Null(res.Themed("light"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void RibbonTab_CloneCopiesIdTitleNameAndPanels()
        {
            var tab = new RibbonTab();
            tab.Id = "ID_TAB";
            tab.Title = "Tools";
            tab.Name = "tools";
            RibbonTab copy = tab.Clone();
            Assert.NotSame(tab, copy);
            Assert.Equal("ID_TAB", copy.Id);
            Assert.Equal("Tools", copy.Title);
            Assert.Equal("tools", copy.Name);
            Assert.Empty(copy.Panels);
        }
    }
}
