using System;
using System.Collections.Generic;
using Seltevel.PlottingServices;
using Seltevel.Publishing;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Xunit;

namespace Tests
{
    // Part 001, plotting and publishing: media bounds, DSD data and its entries, the plot reactor
    // manager's events and the publisher's events, over the native engine's stand-in. The events
    // are raised the way the host does: through the native reactor that the host holds.
    public class PlottingTests
    {
        [Fact]
        public void MediaBounds_AreEqualWithinTheTolerance()
        {
            MediaBounds a4 = new MediaBounds(new Point2d(210, 297), new Point2d(5, 5), new Point2d(205, 292));
            MediaBounds nearly = new MediaBounds(new Point2d(210, 297 + 1e-12), new Point2d(5, 5), new Point2d(205, 292));
            MediaBounds other = new MediaBounds(new Point2d(210, 297), new Point2d(5, 5.5), new Point2d(205, 292));

            Assert.True(a4 == nearly);
            Assert.True(a4.Equals(nearly));
            Assert.True(a4 != other);
            Assert.False(a4.Equals(other));
            Assert.True(a4.IsEqualTo(other, new Tolerance(1e-10, 1.0)));
            Assert.False(a4.Equals(null));
            Assert.False(a4.Equals("(210,297)"));
        }

        [Fact]
        public void DsdData_KeepsTheEntriesItIsGiven()
        {
            using (DsdData data = new DsdData())
            {
                using (DsdEntryCollection entries = data.GetDsdEntryCollection())
                {
                    Assert.Equal(0, entries.Count);
                    Assert.Equal(0, entries.Add(new DsdEntry()));
                    Assert.Equal(1, entries.Add(new DsdEntry()));
                    entries.Insert(2, new DsdEntry());
                    data.SetDsdEntryCollection(entries);
                }

                using (DsdData copy = data.Copy())
                using (DsdEntryCollection entries = copy.GetDsdEntryCollection())
                {
                    Assert.Equal(3, entries.Count);
                    int seen = 0;
                    foreach (DsdEntry entry in entries)
                    {
                        Assert.NotEqual(IntPtr.Zero, entry.UnmanagedObject);
                        Assert.Null(entry.Title);
                        seen++;
                    }
                    Assert.Equal(3, seen);

                    DsdEntry[] array = new DsdEntry[4];
                    entries.CopyTo(array, 1);
                    Assert.Null(array[0]);
                    Assert.NotNull(array[3]);

                    entries.RemoveAt(0);
                    Assert.Equal(2, entries.Count);
                    Assert.Throws<ArgumentOutOfRangeException>(() => entries.RemoveAt(2));
                    Assert.Throws<ArgumentOutOfRangeException>(() => entries.Insert(3, new DsdEntry()));
                    Assert.Throws<ArgumentOutOfRangeException>(() => entries[-1]);
                    entries[1] = new DsdEntry();
                    entries.Clear();
                    Assert.Equal(0, entries.Count);
                }

                // The collections handed out are copies: the data set still has its three entries.
                using (DsdEntryCollection entries = data.GetDsdEntryCollection())
                {
                    Assert.Equal(3, entries.Count);
                }
            }
        }

        [Fact]
        public unsafe void PlotReactorManager_RegistersOneReactorWhileHandlersAreAdded_AndFiresTheirEvents()
        {
            int registered = Module1.s_plotReactors.Count;
            PlotReactorManager manager = new PlotReactorManager();
            List<string> seen = new List<string>();
            BeginDocumentEventHandler onBegin = (sender, e) =>
            {
                Assert.Same(manager, sender);
                seen.Add("begin " + e.DocumentName + " " + e.Copies + " " + e.PlotToFile + " " + e.FileName);
            };
            EndPlotEventHandler onEnd = (sender, e) => seen.Add("end " + (int)e.Status);
            PlotCancelledEventHandler onCancel = (sender, e) => seen.Add("cancelled");

            manager.BeginDocument += onBegin;
            manager.EndPlot += onEnd;
            manager.PlotCancelled += onCancel;
            Assert.Equal(registered + 1, Module1.s_plotReactors.Count);
            CPlReactorImpl* reactor = (CPlReactorImpl*)Module1.s_plotReactors[registered];

            fixed (char* doc = "Drawing1.dwg")
            fixed (char* file = "Drawing1.plt")
            {
                Module1.PlotReactorBeginDocument(reactor, null, doc, 2, true, file);
            }
            Module1.PlotReactorEndPlot(reactor, (AcPlPlotReactor.PlotCancelStatus)1);
            Module1.PlotReactorPageCancelled(reactor);
            Assert.Equal(new[] { "begin Drawing1.dwg 2 True Drawing1.plt", "end 1" }, seen);

            manager.BeginDocument -= onBegin;
            manager.PlotCancelled -= onCancel;
            Assert.Equal(registered + 1, Module1.s_plotReactors.Count);
            manager.EndPlot -= onEnd;
            Assert.Equal(registered, Module1.s_plotReactors.Count);

            // A new first handler brings one reactor back, and each event reaches it once.
            seen.Clear();
            manager.PlotCancelled += onCancel;
            Assert.Equal(registered + 1, Module1.s_plotReactors.Count);
            Module1.PlotReactorPlotCancelled((CPlReactorImpl*)Module1.s_plotReactors[registered]);
            Assert.Equal(new[] { "cancelled" }, seen);
            manager.PlotCancelled -= onCancel;
            Assert.Equal(registered, Module1.s_plotReactors.Count);
        }

        [Fact]
        public unsafe void Publisher_FiresTheEventsItsHandlersAskFor_WithTheirArgs()
        {
            int registered = Module1.s_publishReactors.Count;
            int registeredUI = Module1.s_publishUIReactors.Count;
            Publisher publisher = new Publisher();
            List<object> seen = new List<object>();
            EndPublishEventHandler onEnd = (sender, e) => { Assert.Same(publisher, sender); seen.Add(e); };
            BeginSheetEventHandler onSheet = (sender, e) => seen.Add(e);
            AboutToBeginPublishingEventHandler onBegin = (sender, e) => seen.Add(e);
            AboutToBeginBackgroundPublishingEventHandler onBackground = (sender, e) => seen.Add(e);
            InitPublishOptionsDialogEventHandler onDialog = (sender, e) => seen.Add(e);

            publisher.EndPublish += onEnd;
            publisher.BeginSheet += onSheet;
            publisher.AboutToBeginPublishing += onBegin;
            publisher.AboutToBeginBackgroundPublishing += onBackground;
            Assert.Equal(registered + 1, Module1.s_publishReactors.Count);
            Assert.Equal(registeredUI, Module1.s_publishUIReactors.Count);
            MgPublishReactor* reactor = (MgPublishReactor*)Module1.s_publishReactors[registered];

            using (DsdData data = new DsdData())
            {
                MgPublishReactor.OnEndPublish(reactor, data.GetImpObj(), true);
                PublishEventArgs ended = Assert.IsType<PublishEventArgs>(Assert.Single(seen));
                Assert.Equal(data.UnmanagedObject, ended.DsdData.UnmanagedObject);
                Assert.True(ended.JobWillPublishInBackground);

                // No handler asked for AboutToMoveFile: nothing is raised.
                seen.Clear();
                MgPublishReactor.OnAboutToMoveFile(reactor, data.GetImpObj(), false);
                Assert.Empty(seen);

                AcDbObjectId* layout = (AcDbObjectId*)0x40;
                MgPublishReactor.OnBeginSheet(reactor, null, (PlotRotation)1, (PlotPaperUnit)0, (PlotType)2, null, null, layout);
                PublishSheetEventArgs sheet = Assert.IsType<PublishSheetEventArgs>(Assert.Single(seen));
                Assert.Equal(new IntPtr(layout), sheet.PlotLayoutId.OldIdPtr);
                Assert.Equal((PlotRotation)1, sheet.PlotRotation);
                Assert.Equal((PlotType)2, sheet.PlotType);

                // Each of the two "about to begin" events keeps its own switch.
                seen.Clear();
                publisher.AboutToBeginPublishing -= onBegin;
                MgPublishReactor.OnAboutToBeginPublishing(reactor, data.GetImpObj(), false);
                MgPublishReactor.OnAboutToBeginBackgroundPublishing(reactor, data.GetImpObj());
                Assert.IsType<AboutToBeginBackgroundPublishingEventArgs>(Assert.Single(seen));

                seen.Clear();
                publisher.InitPublishOptionsDialog += onDialog;
                Assert.Equal(registeredUI + 1, Module1.s_publishUIReactors.Count);
                MgPublishUIReactor* ui = (MgPublishUIReactor*)Module1.s_publishUIReactors[registeredUI];
                MgPublishUIReactor.OnInitPublishOptionsDialog(ui, null, data.GetImpObj(), null, true);
                PublishUIEventArgs dialog = Assert.IsType<PublishUIEventArgs>(Assert.Single(seen));
                Assert.True(dialog.JobWillPublishInBackground);
                Assert.Equal(data.UnmanagedObject, dialog.DsdData.UnmanagedObject);
            }

            publisher.Dispose();
            Assert.Equal(registered, Module1.s_publishReactors.Count);
            Assert.Equal(registeredUI, Module1.s_publishUIReactors.Count);
        }
    }
}
