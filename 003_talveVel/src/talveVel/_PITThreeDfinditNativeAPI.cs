/*
 * Provides an object that a web page reaches from script, registered by the web control under the
 * name from GETAPIClassName. The page calls ready once its UI can show content, and the method
 * answers with a script that sets page properties, including a button text and a version taken
 * from the assembly path. The page calls downloadReady with a key and a JSON string. The JSON
 * becomes a dictionary that is passed to the callback given at construction.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using System.Windows.Forms;


namespace talveVel
{

    /// <summary>
    /// COM visibility is needed for WebView2's AddHostObjectToScript to accept the object.
    /// </summary>
    [ComVisible(true)]
    public class _PITThreeDfinditNativeAPI
    {

        // ▶ To Send / Retrive Data from the Hosting Application 
        //   using DotNet WebView2 Implementation
        private WebView2 m_webView;

        private System.Action<string, Dictionary<string, object >> m_fncDownloadReadyObject;

        public static string GETAPIClassName()
        {
            string strRetVal = "ThreeDfinditNativeAPI";

            return strRetVal;
        }


        unsafe public _PITThreeDfinditNativeAPI(
                                WebView2 _myWebView,
                                System.Action<string, Dictionary<string, object>> _fncDownloadReadyObject
                                )
        {
            m_webView = _myWebView;
            this.m_fncDownloadReadyObject = _fncDownloadReadyObject;
            
        }

        unsafe public void ready()
        {
            // This method ( JS callback 'ready' gets invoked when 3dfindit UI reports that it is ready to display content.
            // A good place to set 3dfindit properties.


            string jsCode = "(() => {"
                + "    window.ThreeDfinditAPI.setProperty('cadsystem', 'pelvera');"
                + "    window.ThreeDfinditAPI.setProperty('productname', 'pelveRa');"
                + "    window.ThreeDfinditAPI.setProperty('sendToCadButtonShowText', true); "
                + "    window.ThreeDfinditAPI.setProperty('sendToCadButtonShowIcon', true); "
                + "    window.ThreeDfinditAPI.setProperty('showDownloadButton', false);"
                + " })();";
            // Appended after the immediately invoked function, so all of it runs as one script.
            // The values are escaped because they sit inside single-quoted JavaScript literals.
            jsCode += $@"    window.ThreeDfinditAPI.setProperty('sendToCadButtonText','{EscapeJsString(Module1._GetSysString(200))}');";
            jsCode += $@"    window.ThreeDfinditAPI.setProperty('cadversion','{EscapeJsString(getPelveRaVersionNumber())}');";

            // Hack to scale page
            m_webView.ZoomFactor = 0.8;

            // Runs without awaiting, and its result is not read.
            m_webView.CoreWebView2.ExecuteScriptAsync(jsCode);

            GC.KeepAlive(this);
        }

        public void downloadReady(string _strKey, string _strJsonObject)
        {
            // JS callback: the page hands over a finished download as a JSON object.
            var dictObject = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<Dictionary<string, object>>(_strJsonObject);
            // Invalid JSON throws from Deserialize before the callback runs.
            m_fncDownloadReadyObject(_strKey, dictObject);
        }

        public string getPelveRaVersionNumber()
        {
            String loc = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            String[] tokens = loc.Split(new char[] { System.IO.Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
            int lastIndex = tokens.GetLength(0);

            // Takes the fourth directory segment from the end of the assembly's folder; for
            // example a\b\c\d\e splits into five tokens, and index 1 yields b. A folder with fewer
            // than four segments throws IndexOutOfRangeException.
            string strPITVersion = tokens[lastIndex - 4];
            

            return strPITVersion;
        }

        private static string EscapeJsString(string _str)
        {
            // Null becomes an empty literal.
            if (_str == null)
                return "";

            // Backslashes are doubled first so the escapes added next are not doubled again; for
            // example it's becomes it\'s, and a line break becomes \n.
            return _str.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

    }//
}
