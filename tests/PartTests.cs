extern alias partAsm;
using Xunit;
using CPITExlRepConsPvtConsLstPvtCons = partAsm::CPITExlRepConsPvtConsLstPvtCons;
using CPITExlRepConsPvtConsLstPvtConsDf = partAsm::CPITExlRepConsPvtConsLstPvtConsDf;
using CPITExlRepConsPvtLst = partAsm::CPITExlRepConsPvtLst;
using CPITExlRepConsPvtLstPvt = partAsm::CPITExlRepConsPvtLstPvt;

namespace Tests
{
    // Part 002: the pivot report settings (pivot lists, pivots and their fields, consolidation pivots).
    public class PartTests
    {
        [Fact]
        public void PivotList_AddsGetsCopiesAndRemovesPivots()
        {
            var lst = new CPITExlRepConsPvtLst(3);
            lst.AddPivot().SetSheetName("A");
            var b = lst.AddPivot(1, 0, 0, 0, 0);
            b.SetSheetName("B");
            b.AddRowField();
            b.SetDataPivotField(CPITExlRepConsPvtLstPvt.EDataPivotFieldType.eColumnField);
            lst.AddPivot().SetSheetName("C");
            Assert.Equal(3, lst.GetPivotsCount());

            var copy = lst.GetPivotAt(1);
            Assert.Equal("B", copy.GetSheetName());
            Assert.Equal(1, copy.GetRowFieldsCount());
            Assert.Equal(CPITExlRepConsPvtLstPvt.EDataPivotFieldType.eColumnField, copy.GetDataPivotField());
            copy.SetSheetName("X");
            copy.AddRowField();
            Assert.Equal("B", lst.GetPivotAt(1).GetSheetName());
            Assert.Equal(1, lst.GetPivotAt(1).GetRowFieldsCount());

            lst.RemovePivotAt(1);
            Assert.Equal(2, lst.GetPivotsCount());
            Assert.Equal("C", lst.GetPivotAt(1).GetSheetName());
        }

        [Fact]
        public void Pivot_KeepsItsRowColumnPageHiddenAndDataFieldLists()
        {
            var pvt = new CPITExlRepConsPvtLst(1).AddPivot();
            pvt.AddRowField();
            pvt.AddRowField();
            pvt.AddColumnField();
            var page = pvt.AddPageField();
            page.SetFieldName("Region");
            page.SetNewFieldName("Area");
            page.SetForm("compact");
            pvt.AddHiddenField().SetFieldName("Id");
            var hidden = pvt.AddHiddenField();
            hidden.SetFieldName("Note");
            hidden.SetForm("tabular");
            pvt.AddDataField();

            Assert.Equal(2, pvt.GetRowFieldsCount());
            Assert.Equal(1, pvt.GetColumnFieldsCount());
            Assert.Equal(1, pvt.GetDataFieldsCount());
            Assert.NotNull(pvt.GetRowFieldAt(1));
            Assert.NotNull(pvt.GetColumnFieldAt(0));
            Assert.NotNull(pvt.GetDataFieldAt(0));

            var pageCopy = pvt.GetPageFieldAt(0);
            Assert.NotSame(page, pageCopy);
            Assert.Equal("Region", pageCopy.GetFieldName());
            Assert.Equal("Area", pageCopy.GetNewFieldName());
            Assert.Equal("compact", pageCopy.GetForm());
            Assert.True(pageCopy.GetSubtotals());
            Assert.False(pageCopy.GetFilterNotNull());
            Assert.Equal("tabular", pvt.GetHiddenFieldAt(1).GetForm());

            pvt.RemoveRowFieldAt(0);
            pvt.RemoveColumnFieldAt(0);
            pvt.RemovePageFieldAt(0);
            pvt.RemoveHiddenFieldAt(0);
            pvt.RemoveDataFieldAt(0);
            Assert.Equal(1, pvt.GetRowFieldsCount());
            Assert.Equal(0, pvt.GetColumnFieldsCount());
            Assert.Equal(0, pvt.GetPageFieldsCount());
            Assert.Equal("Note", pvt.GetHiddenFieldAt(0).GetFieldName());
            Assert.Equal(0, pvt.GetDataFieldsCount());
        }

        [Fact]
        public void ConsolidationPivot_KeepsColumnSourceAndDataFields()
        {
            var cons = new CPITExlRepConsPvtConsLstPvtCons(1, 2);
            cons.AddColumnField().SetFieldName("Year");
            var cf = cons.AddColumnField();
            cf.SetFieldName("Month");
            cf.SetNewFieldName("M");
            cons.AddSourceDataField("Sales");
            cons.AddSourceDataField("Costs");
            var df = new CPITExlRepConsPvtConsLstPvtConsDf();
            df.SetNewFieldName("Total");
            df.SetNumberFormat("0.00");
            cons.SetDataField(df);
            df.SetNumberFormat("0");

            var cfCopy = cons.GetColumnFieldAt(1);
            Assert.NotSame(cf, cfCopy);
            Assert.Equal("Month", cfCopy.GetFieldName());
            Assert.Equal("M", cfCopy.GetNewFieldName());
            var dfCopy = cons.GetDataField();
            Assert.Equal("Total", dfCopy.GetNewFieldName());
            Assert.Equal("0.00", dfCopy.GetNumberFormatW());

            cons.RemoveColumnFieldAt(0);
            cons.RemoveSourceDataFieldAt(0);
            Assert.Equal(1, cons.GetColumnFieldsCount());
            Assert.Equal("Month", cons.GetColumnFieldAt(0).GetFieldName());
            Assert.Equal(1, cons.GetSourceDataFieldsCount());
            Assert.Equal("Costs", cons.GetSourceDataFieldAt(0));
        }

        [Fact]
        public void ContainsColumnField_ReturnsIndexOrMinusOne()
        {
            var cons = new CPITExlRepConsPvtConsLstPvtCons();
            cons.AddColumnField().SetFieldName("Year");
            cons.AddColumnField().SetFieldName("Month");

            Assert.Equal(1, cons.ContainsColumnField("Month"));
            Assert.Equal(-1, cons.ContainsColumnField("month"));
        }

        [Fact]
        public void GetAt_IndexPastTheEnd_ReturnsNull()
        {
            var lst = new CPITExlRepConsPvtLst(0);
            var pvt = lst.AddPivot();
            pvt.AddRowField();
            var cons = new CPITExlRepConsPvtConsLstPvtCons();
            cons.AddSourceDataField("Sales");

            Assert.Null(lst.GetPivotAt(1));
            Assert.Null(pvt.GetRowFieldAt(1));
            Assert.Null(pvt.GetColumnFieldAt(0));
            Assert.Null(pvt.GetPageFieldAt(0));
            Assert.Null(pvt.GetHiddenFieldAt(0));
            Assert.Null(pvt.GetDataFieldAt(0));
            Assert.Null(cons.GetColumnFieldAt(0));
            Assert.Null(cons.GetSourceDataFieldAt(1));
        }
    }
}
