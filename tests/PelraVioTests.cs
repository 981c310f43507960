extern alias PelraVioAsm;
using System.Collections.Generic;
using System.Windows.Forms;
using PelraVioAsm::PelraVio;
using PelraVioAsm::PelraVio.Convert;
using PelraVioAsm::PelraVio.DataLogic.DataTransfer.Details;
using PelraVioAsm::PelraVio.DataLogic.DataTransfer.Tables;
using PelraVioAsm::PelraVio.DataLogic.DataTransfer.Tables.Converter;
using PelraVioAsm::PelraVio.DataLogic.Default;
using PelraVioAsm::PelraVio.Xdata;
using Xunit;

namespace Tests
{
    using PelraVioAsm::NMarshalledTypes;

    // Part 004: the palette's data logic (attribute maps, stored attributes, transfer tables and
    // their converters, default catalogue keys) and the net-name dialog.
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
