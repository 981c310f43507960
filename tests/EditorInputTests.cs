using System;
using Seltevel.ApplicationServices;
using Seltevel.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Xunit;

namespace Tests
{
    // Part 001, EditorInput: prompts, keywords, selections, jigs and file prompts through the editor
    // of a document made on the native stand-in.
    public class EditorInputTests
    {
        private static unsafe Editor NewEditor()
        {
            return new Editor(new Document((AcApDocument*)Module1.hostNewDocument()));
        }

        [Fact]
        public void PointDistanceAndStringPrompts_GoThroughDoPromptAndBackWithStatus()
        {
            Editor ed = NewEditor();
            var po = new PromptPointOptions("Pick [Line/Arc] <Line>: ", "Line Arc");
            PromptPointResult pr = ed.GetPoint(po);
            Assert.Equal(PromptStatus.OK, pr.Status);
            Assert.True(pr.Value.IsEqualTo(new Point3d(0, 0, 0), Tolerance.Global));
            Assert.Equal("Line", po.Keywords.Default);

            PromptDoubleResult dr = ed.GetDistance(new PromptDistanceOptions("Length [Half/Full]", "Half Full"));
            Assert.Equal(PromptStatus.OK, dr.Status);
            Assert.Equal(0.0, dr.Value);

            PromptResult sr = ed.GetString("Name");
            Assert.Equal(PromptStatus.OK, sr.Status);
            Assert.Equal("", sr.StringResult);
        }

        [Fact]
        public void KeywordPrompt_IsParsedAndFormatted()
        {
            var opts = new PromptKeywordOptions("Continue? [Ja/Nein] <Nein>: ", "Yes No");
            Assert.Equal("Continue?", opts.Message);
            Assert.Equal(2, opts.Keywords.Count);
            Assert.Equal("No", opts.Keywords.Default);
            Assert.Equal("Nein", opts.Keywords[1].LocalName);
            Assert.Equal("Continue? [Ja/Nein] <Nein>: ", opts.FormatPrompt());

            // A default value is shown instead of the default keyword.
            var dist = new PromptDistanceOptions("Length [Half/Full] <Full>", "Half Full");
            dist.DefaultValue = 2.5;
            Assert.Equal("Length [Half/Full] <2.5>: ", dist.FormatPrompt());

            // A hidden keyword is left out; the default keyword cannot be disabled.
            opts.Keywords[0].Visible = false;
            Assert.Equal("Continue? [Nein] <Nein>: ", opts.FormatPrompt());
            Assert.Throws<InvalidOperationException>(() => opts.Keywords[1].Enabled = false);
        }

        [Fact]
        public void KeywordParser_RejectsMistakesAndKeepsEarlierKeywords()
        {
            var opts = new PromptKeywordOptions("Mode [A/B]", "A B");
            Assert.Throws<ArgumentException>(() => opts.SetMessageAndKeywords("Mode [A//B]", null));
            Assert.Throws<ArgumentException>(() => opts.SetMessageAndKeywords("Mode [A/B]", "A"));
            Assert.Throws<ArgumentException>(() => opts.SetMessageAndKeywords("Mode [A/B] <C>", null));

            // Text without a keyword list changes the message only.
            opts.SetMessageAndKeywords("Other mode", null);
            Assert.Equal("Other mode", opts.Message);
            Assert.Equal(2, opts.Keywords.Count);

            Assert.Throws<ArgumentException>(() => new PromptSelectionOptions().SetKeywords("Pick [A/B]", null));
        }

        [Fact]
        public void SelectionPrompt_WithFilter_ReturnsItsSet()
        {
            Editor ed = NewEditor();
            var opts = new PromptSelectionOptions();
            opts.SetKeywords("[All/Last]", "All Last");
            var filter = new SelectionFilter(new TypedValue[0]);
            PromptSelectionResult res = ed.GetSelection(opts, filter);
            Assert.Equal(PromptStatus.OK, res.Status);
            Assert.Empty(res.Value.GetObjectIds());
            Assert.Equal("()", res.Value.ToString());
            Assert.Equal(2, opts.Keywords.Count);
        }

        private sealed class PointJig : DrawJig
        {
            internal PromptPointResult Last;
            internal SamplerStatus Answer = SamplerStatus.OK;

            protected internal override bool WorldDraw(Teigha.GraphicsInterface.WorldDraw draw) { return true; }

            protected internal override SamplerStatus Sampler(JigPrompts prompts)
            {
                Last = prompts.AcquirePoint(new JigPromptPointOptions("Corner [Undo]", "Undo"));
                return Answer;
            }
        }

        [Fact]
        public void JigAcquire_GivesTheSampleWithItsStatus()
        {
            var jig = new PointJig();
            jig.Sampler(jig.Prompts);
            Assert.Equal(PromptStatus.OK, jig.Last.Status);
            Assert.Equal(0, jig.Prompts.DragStatus);
            Assert.Same(jig.Last, jig.Prompts.Result);

            // An empty answer takes the default value, a positive status names a keyword.
            var opts = new JigPromptPointOptions("Corner [Undo]", "Undo");
            opts.DefaultValue = new Point3d(1, 2, 3);
            PromptPointResult res = jig.Prompts.AcquirePoint(opts);
            opts.CalculateResult(-1, res);
            Assert.Equal(PromptStatus.OK, res.Status);
            Assert.Equal(3.0, res.Value.Z);
            opts.CalculateResult(1, res);
            Assert.Equal(PromptStatus.Keyword, res.Status);
            Assert.Equal("Undo", res.StringResult);
        }

        [Fact]
        public void JigDrag_RunsTheSamplerAndReturnsTheDragStatus()
        {
            Editor ed = NewEditor();
            var jig = new PointJig();
            Assert.Equal(PromptStatus.OK, ed.Drag(jig).Status);
            Assert.Equal(PromptStatus.OK, jig.Last.Status);
            jig.Answer = SamplerStatus.Cancel;
            Assert.Equal(PromptStatus.Cancel, ed.Drag(jig).Status);

            // A selection is dragged through the drag options.
            PromptPointResult pr = ed.Drag(ed.SelectAll(null).Value, "Move", (Point3d p, ref Matrix3d m) => SamplerStatus.OK);
            Assert.Equal(PromptStatus.OK, pr.Status);
        }

        [Fact]
        public void NestedEntityPrompt_ReturnsItsResultWithStatus()
        {
            Editor ed = NewEditor();
            PromptNestedEntityResult res = ed.GetNestedEntity(new PromptNestedEntityOptions("Pick nested [Exit]", "Exit"));
            Assert.Equal(PromptStatus.OK, res.Status);
            Assert.True(res.ObjectId.IsNull);
            Assert.Empty(res.GetContainers());
        }

        [Fact]
        public void FilePrompt_ReturnsTheFileNameResult()
        {
            Editor ed = NewEditor();
            var opts = new PromptOpenFileOptions("Open drawing");
            opts.InitialDirectory = "/tmp//";
            Assert.Equal("/tmp/", opts.InitialDirectory);
            PromptFileNameResult res = ed.GetFileNameForOpen(opts);
            Assert.Equal(PromptStatus.OK, res.Status);
            Assert.False(res.ReadOnly);
            Assert.Equal(PromptStatus.OK, ed.GetFileNameForSave("Save as").Status);
        }
    }
}
