extern alias talveVelAsm;
using System.Collections.Generic;
using System.IO;
using Xunit;
using talveVelAsm::talveVel;

namespace Tests
{
    public class TalveVelTests
    {
        [Fact]
        public void PageHandsDownloadToCallback()
        {
            string key = null;
            Dictionary<string, object> obj = null;
            var api = new _PITThreeDfinditNativeAPI(null, (k, d) => { key = k; obj = d; });

            api.downloadReady("part", "{\"file\":\"valve.stp\",\"size\":12}");

            Assert.Equal("part", key);
            Assert.Equal("valve.stp", obj["file"]);
            Assert.Equal(12, obj["size"]);
        }

        [Fact]
        public void VersionIsTheFourthFolderAboveTheInstallPath()
        {
            // talveVel.dll lies in <version>/bin/Debug/net48 here, as in <version>/x/y/z of an install.
            string dir = Path.GetDirectoryName(typeof(_PITThreeDfinditNativeAPI).Assembly.Location);
            string expected = Path.GetFileName(Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(dir))));

            Assert.Equal(expected, new _PITThreeDfinditNativeAPI(null, null).getPelveRaVersionNumber());
        }

        [Fact]
        public void ResourceManagerLoadsItsSet()
        {
            // The set has no keys: an unknown key gives null, not a missing-resource error.
            Assert.Null(CPIT3dFindItResourceMgr.GetString("NoSuchKey"));
        }

        [Fact]
        public void ScriptBeforeBrowserIsReadyLeavesLastResultEmpty()
        {
            using (var control = new CPIT3dFindItControlCLR("https://localhost/?webview=WEBVIEW2"))
            {
                // Without the engine the script task faults, and its continuation keeps no result.
                control.ThreeDfinditAPIExecuteString("1+1");
                System.Threading.Thread.Sleep(200);
                Assert.Equal("", control.GetThreeDfinditAPILastExecuteStringResult());
            }
        }
    }
}
