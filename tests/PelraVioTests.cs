extern alias PelraVioAsm;
using System.Collections.Generic;
using System.Windows.Forms;
using PelraVioAsm::PelraVio;
using PelraVioAsm::PelraVio.Convert;
using PelraVioAsm::PelraVio.DataLogic;
using PelraVioAsm::PelraVio.DataLogic.DataTransfer.Details;
using PelraVioAsm::PelraVio.DataLogic.DataTransfer.Tables;
using PelraVioAsm::PelraVio.DataLogic.DataTransfer.Tables.Converter;
using PelraVioAsm::PelraVio.DataLogic.Default;
using PelraVioAsm::PelraVio.Helper;
using PelraVioAsm::PelraVio.Xdata;
using Xunit;

namespace Tests
{
    using PelraVioAsm::NMarshalledTypes;

    // Part 004: the palette's data logic (attribute maps, stored attributes, transfer tables and
    // their converters, default catalogue keys), the palette tab with its property grids and the
    // net-name dialog.
    public class PelraVioTests
    {
        private static List<CPelraVioAttributeValue> Values(params object[] _values)
        {
            var list = new List<CPelraVioAttributeValue>();
            foreach (object v in _values)
            {
                list.Add(v is string s ? new CPelraVioAttributeValue(s) : v is int i ? new CPelraVioAttributeValue(i) : new CPelraVioAttributeValue((double)v));
            }
            return list;
        }

        [Fact]
        public void XdataConverter_KeepsOneValuePerDistinctValue_AndGivesThemBack()
        {
            var map = new Dictionary<string, List<CPelraVioAttributeValue>>
            {
                { "KATREI_KEY", Values("K1", "K1") },
                { "DP_ABS", Values(7, 9) },
                { "ZETA", Values(1.5) },
            };
            XdataProperties props = new XdataProperties();
            Assert.True(XdataConverter.Convert(ref props, map));

            Assert.Equal(1, props.Find("KATREI_KEY").Count);
            Assert.Equal(2, props.Find("DP_ABS").Count);
            Assert.Equal(9, props.Find("DP_ABS")[1].AsInt);
            Assert.Equal(1.5, props.Find("ZETA")[0].AsDouble);
            Assert.Null(props.Find("THETA"));

            IDictionary<string, List<CPelraVioAttributeValue>> back = new Dictionary<string, List<CPelraVioAttributeValue>>();
            Assert.True(XdataConverter.Convert(ref back, props));
            Assert.Equal(new[] { "K1" }, back["KATREI_KEY"].ConvertAll(v => v.GetString()));
            Assert.Equal(new[] { 7, 9 }, back["DP_ABS"].ConvertAll(v => v.GetInt()));
            Assert.Equal(1.5, back["ZETA"][0].GetDouble());
        }

        [Fact]
        public void Converters_MapCodesBothWays_AndWriteTheirVaryingDefaultAs999()
        {
            var converters = new Converter_Base[]
            {
                Converter_EnumYesNo.Instance, Converter_Leitungsart_HI_int32.Instance, Converter_Anforderung.Instance,
                Converter_Richtlinie.Instance, Converter_Einbausituation.Instance, Converter_Einbausituation_HI.Instance,
                Converter_DruckverlustAus_Vent.Instance, Converter_DruckverlustAus_Verb_HI_int32.Instance,
            };
            foreach (Converter_Base conv in converters)
            {
                Assert.True(conv.Has_DefaultVarying && conv.MustConvert_XdataToGbs && conv.MustConvert_GbsToXdata);
                foreach (string code in new[] { "0", "1", "2", "999" })
                {
                    object gbs = conv.XdataToGbs(new AttributeValue(code));
                    Assert.Equal(code, conv.GbsToXdata(gbs).AsString);
                }
                Assert.Equal("999", conv.GbsToXdata(conv.DefaultVarying).AsString);
            }
            Assert.Equal(elneTor.enumYesNo.Ja, Converter_EnumYesNo.Instance.XdataToGbs(new AttributeValue("1")));
            Assert.Equal(elneTor.Anforderung.ANFORDERUNG_2, Converter_Anforderung.Instance.XdataToGbs(new AttributeValue("0")));

            Assert.True(Converter_GbsBoolToXdataString.Instance.XdataToGbs(new AttributeValue("1")) is true);
            Assert.Equal("0", Converter_GbsBoolToXdataString.Instance.GbsToXdata(false).AsString);
            Assert.Equal(-1d, Converter_DoubleDefaultVarying.Instance.DefaultVarying);
            Assert.Equal(-999, Converter_IntegerDefaultVarying.Instance.DefaultVarying);
            Assert.False(Converter_DoubleDefaultVarying.Instance.MustConvert_XdataToGbs);
        }

        private class VerbVentTable : TransferTable_VERB_VENT
        {
            public VerbVentTable() : base(elneTor.gbsPropertyType.XDATA) { }
        }

        [Fact]
        public void TransferGroups_LinkEveryKeyOfAGroupToTheWholeGroup()
        {
            IDictionary<string, IList<string>> dict = TransferGroup.MakeDict(new VerbVentTable().Groups);

            Assert.Same(dict["_varKeysVL"], dict["CodeVL"]);
            Assert.Contains("Hk_katalog_vl", dict["SeriesVL"]);
            Assert.Contains("_varKeysVL", dict["DNVL"]);
            Assert.DoesNotContain("CodeRL", dict["CodeVL"]);
            Assert.Equal(7, dict["CodeRL"].Count);
        }

        [Fact]
        public void DefaultCatalogueKeys_WithoutMasterDataFiles_GiveNoKey()
        {
            var defaults = new KATREI_KEY_Default(elneTor.gbsPropertyType.XDATA);
            Assert.False(defaults.IsValid);
            Assert.Null(defaults.ReadNormalKey(1, 0, KATREI_KEY_Default.ReadMode.kFirst));
            Assert.Null(defaults.ReadInsulationKey(0));
        }

        private static unsafe string Key(char* _name)
        {
            return new string(_name);
        }

        private static T Shown<T>(CPelraVioPaletteTab _tab) where T : class
        {
            var grids = new List<PropertyGrid>();
            FormTools.CollectPropertyGrids(_tab, grids);
            PropertyGrid grid = grids.Find(g => g.SelectedObject is T);
            return grid == null ? null : (T)grid.SelectedObject;
        }

        [Fact]
        public unsafe void PaletteTab_ShowsOnePipe_ReadsEditsBack_AndLeavesVaryingValuesOut()
        {
            var tab = new CPelraVioPaletteTab();
            var maps = new SPITPropertyMaps();
            maps.m_mapPropertiesTSD_SI = new Dictionary<string, List<CPelraVioAttributeValue>>
            {
                { Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY), Values("R1", "R1") },
                { Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_L_GEZEICHNET), Values(2.5, 3.0) },
                { Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_DN_ROHR), Values(20.0) },
            };
            tab.SetProperties(maps, false);
            elneTor.gbsPropertiesTSD shown = Shown<elneTor.gbsPropertiesTSD>(tab);
            Assert.Equal("R1", shown.Code);
            Assert.Equal(20.0, shown.DisplayWidth);
            Assert.Equal(-1.0, shown.DisplayLength);
            shown.DisplayWidth = 25.0;

            var back = new SPITPropertyMaps();
            tab.GetProperties(back);
            Assert.Equal("R1", back.m_mapPropertiesTSD_SI[Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_KATREI_ROHR_KEY)][0].GetString());
            Assert.Equal(25.0, back.m_mapPropertiesTSD_SI[Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_DN_ROHR)][0].GetDouble());
            Assert.False(back.m_mapPropertiesTSD_SI.ContainsKey(Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_L_GEZEICHNET)));
        }

        [Fact]
        public void PaletteTab_ShowsOneHeatingValve_ReadsEditsBack_AndLeavesVaryingValuesOut()
        {
            var tab = new CPelraVioPaletteTab();
            var maps = new SPITPropertyMaps();
            maps.m_mapPropertiesVENT_HI = new Dictionary<string, List<CPelraVioAttributeValue>>
            {
                { "KATREI_KEY", Values("V1") },
                { "TYP2", Values(4) },
                { "DP_VOR", Values(1.0, 2.0) },
                { "ZETA", Values(0.5) },
            };
            tab.SetProperties(maps, false);
            elneTor.gbsPropertiesVENT shown = Shown<elneTor.gbsPropertiesVENT>(tab);
            Assert.Equal("V1", shown.Code);
            shown.Zeta = 0.7;

            var back = new SPITPropertyMaps();
            tab.GetProperties(back);
            Assert.Equal("V1", back.m_mapPropertiesVENT_HI["KATREI_KEY"][0].GetString());
            Assert.Equal(0.7, back.m_mapPropertiesVENT_HI["ZETA"][0].GetDouble());
            Assert.False(back.m_mapPropertiesVENT_HI.ContainsKey("DP_VOR"));
        }

        [Fact]
        public void PaletteTab_WithoutCatalogueKeyOrMasterDataFiles_ShowsTheErrorPage()
        {
            var tab = new CPelraVioPaletteTab();
            var maps = new SPITPropertyMaps();
            maps.m_mapPropertiesVENT_HI = new Dictionary<string, List<CPelraVioAttributeValue>>
            {
                { "TYP2", Values(4) },
                { "ZETA", Values(0.5) },
            };
            tab.SetProperties(maps, true);
            Assert.Null(Shown<elneTor.gbsPropertiesVENT>(tab));
            Assert.Equal("VENT", Shown<PelraVioAsm::elneTor.gbsPropertiesERROR_Page>(tab).Text);
        }

        [Fact]
        public unsafe void PaletteTab_ChangedGridValue_RaisesTheRegisteredCallback()
        {
            using (var form = new Form())
            {
                var tab = new CPelraVioPaletteTab();
                form.Controls.Add(tab);
                form.Show();
                int calls = 0;
                tab.RegisterPropertiesChangedCallback(() => calls++);
                var maps = new SPITPropertyMaps();
                maps.m_mapPropertiesVENT_SI = new Dictionary<string, List<CPelraVioAttributeValue>>
                {
                    { Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_KATREI_KEY), Values("V1") },
                    { Key(PelraVioAsm::Module1.PIT_SC_ATTRIBUTE_ZETA), Values(0.5) },
                };
                tab.SetProperties(maps, false);
                var grids = new List<PropertyGrid>();
                FormTools.CollectPropertyGrids(tab, grids);
                PropertyGrid grid = grids.Find(g => g.SelectedObject is elneTor.gbsPropertiesVENT);
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                    root = root.Parent;
                var items = new List<GridItem>();
                void Walk(GridItem _item) { foreach (GridItem child in _item.GridItems) { items.Add(child); Walk(child); } }
                Walk(root);

                grid.SelectedGridItem = items.Find(i => i.Label == "Zeta");
                Assert.Equal(0, calls);
                ((elneTor.gbsPropertiesVENT)grid.SelectedObject).Zeta = 0.9;
                grid.SelectedGridItem = items.Find(i => i.Label == "Code");
                Assert.Equal(1, calls);
            }
        }

        [Fact]
        public void VentHandler_EditingOneKeyOfATransferGroup_WritesTheWholeGroupBack()
        {
            var handler = new VentDataHandler(new CPelraVioPaletteTab());
            var props = new XdataProperties();
            props.Add("KATREI_KEY", new AttributeValue("V1"));
            props.Add("KATALOG", new AttributeValue("C1"));
            props.Add("KATALOG", new AttributeValue("C2"));
            props.Add("TYP2", new AttributeValue("4"));
            Assert.True(handler.SetXdataProperties(props));
            XdataProperties unchanged = null;
            Assert.True(handler.GetXdataProperties(ref unchanged));
            Assert.Null(unchanged.Find("KATALOG"));
            Assert.Null(unchanged.Find("KATREI_KEY"));

            handler.OnDataChanged("Code");
            XdataProperties edited = null;
            Assert.True(handler.GetXdataProperties(ref edited));
            Assert.NotNull(edited.Find("KATALOG"));
            Assert.Equal("V1", edited.Find("KATREI_KEY")[0].AsString);
        }

        [Fact]
        public void NetNameDialog_ReturnsTheEnteredNameOnOk()
        {
            using (var form = new CPITNetNameForm("Netz 1"))
            {
                form.Show();
                Assert.Equal("Netz 1", form.Controls["textBox_netName"].Text);
                form.Controls["textBox_netName"].Text = "Netz 2";
                ((Button)form.Controls["button_OK"]).PerformClick();
                Assert.Equal("Netz 2", form.NetName);
            }
        }
    }
}
