/*
 * Provides a user control that fills itself with a WebView2 browser and loads a configured URI
 * once the browser is ready. Setup runs in stages. The constructor adds the browser and sets the
 * shared user-data folder, and the control's HandleCreated starts creating the browser
 * environment. When that finishes, setup hops back to the UI thread to initialize the browser
 * core. On success it registers a script-callable native API object and navigates. Script
 * execution is asynchronous, and its last result is cached for callers to poll.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;

namespace talveVel {

    public partial class CPIT3dFindItControlCLR : UserControl
    {
        private string m_str3DFinditURI;
        private string m_str3DFinditPortalURIParam;
        private string m_strLatJsExecResult;
        /// <summary>
        /// Browser user-data folder, static and shared by every instance; SetPitDataPath overwrites
        /// it on each construction.
        /// </summary>
        private static string m_strPitDataPath = "";

        private static readonly Dictionary<string, string> m_dictTradeToPortal = new Dictionary<string, string>();

        unsafe private _PITNativFunc* m_pNATIVEFUNCWRAPPER;

        private WebView2 m_webView;

        unsafe public CPIT3dFindItControlCLR(string _str3DFinditURI)
        {
            m_str3DFinditURI = _str3DFinditURI;
            m_str3DFinditPortalURIParam = "";
            m_strLatJsExecResult = "";
            m_pNATIVEFUNCWRAPPER = null;

            // ---

            try
            {
                
                
                Dock = DockStyle.Fill;

                // kill scroll
                AutoScroll = false;

                // Dock
                Dock = DockStyle.None;

                // ▶ CLR instance binding
                m_webView = new WebView2();
                m_webView.Dock = DockStyle.Fill;
                Controls.Add(m_webView);

                // ▶ pit3DFinditPathInit
                SetPitDataPath();

                // The browser environment is created only once the control has a window handle.
                HandleCreated += OnHandleCreated;
            }
            catch
            {
                // Releases what was built so far, then rethrows the original exception.
                base.Dispose(true);
                throw;
            }
        }

        unsafe protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            // disposing?
            if (A_0) {
                // The finally runs the base disposal even if releasing the native wrapper throws.
                try {
                    ReleaseNativeFuncWrapper();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Fire and forget: the result arrives later through OnJsExecuted, so reading the last
        /// result right after this call can still give the previous script's value. WebView2 hands
        /// the result back JSON-encoded, so a string result keeps its quotes.
        /// </summary>
        public void ThreeDfinditAPIExecuteString(string _strJSScript)
        {
            m_webView.ExecuteScriptAsync(_strJSScript).
                 ContinueWith(OnJsExecuted);
        }

        public string GetThreeDfinditAPILastExecuteStringResult()
        {
            return m_strLatJsExecResult;
        }


        public void RefreshPage()
        {
            // Before the WebView2 core exists this does nothing; the portal value is still kept
            // and used by the RefreshPage that OnWebView2InitCompleted runs.
            if (m_webView.CoreWebView2 != null)
            {
 
                var url = m_str3DFinditURI;
                // The parameter is joined with an ampersand, so the base URI must already carry a
                // query; for example portal abc turns ...?x=1 into ...?x=1&portal=abc.
                if (m_str3DFinditPortalURIParam != "")
                    url += "&portal=" + m_str3DFinditPortalURIParam;
 
                m_webView.Source = new Uri(url);
            }
        }

        public void FilterToPortal(string _strPortal)
        {
            m_str3DFinditPortalURIParam = _strPortal;
            RefreshPage();
        }

        private void OnJsExecuted(System.Threading.Tasks.Task<string> _tStrResult)
        {
            m_strLatJsExecResult = _tStrResult.Result;
        }


        void OnHandleCreated(object sender, EventArgs e)
        {
            // Passes null for the browser folder and the options; the continuation runs off the UI
            // thread.
            CoreWebView2Environment.
                 CreateAsync(null, m_strPitDataPath, null).
                 ContinueWith(OnEnvironmentCreated);
        }

        void OnEnvironmentCreated(System.Threading.Tasks.Task<CoreWebView2Environment> envTask)
        {
          if (!envTask.IsFaulted)
            {
                CoreWebView2Environment env = envTask.Result;
 
                // WebView2 must be initialized on the UI thread, so setup is marshalled back with
                // BeginInvoke.
                BeginInvoke(new Action<object>(InitWebViewWithEnv), env);
            }
            else
            {
                var ex = envTask.Exception;
                System.Windows.Forms.MessageBox.Show(
                    Module1._GetSysString(200) + "\n" + ex.ToString()
                    );
            }            
        }
        void InitWebViewWithEnv(object obj)
        {
            CoreWebView2Environment env = (CoreWebView2Environment)obj;
            m_webView.
                CoreWebView2InitializationCompleted +=
                OnWebView2InitCompleted;

            m_webView.EnsureCoreWebView2Async(env, null);
        }

        void OnWebView2InitCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            if (e.IsSuccess && m_webView.CoreWebView2 != null)
            {
                string className =
                    _PITThreeDfinditNativeAPI.GETAPIClassName();
 
                // Exposes the native API object to page script under the name from
                // GETAPIClassName, with its download callback bound to DownloadReadyObject.
                m_webView.CoreWebView2.AddHostObjectToScript(
                    (string)className,
                    (object)(new _PITThreeDfinditNativeAPI(m_webView,
                        this.DownloadReadyObject))
                );
 
                RefreshPage();
            }
        }

        // ▶ user-data folder of the browser
        public static void SetPitDataPath()
        {
            // The result is the local application data folder joined with the executing assembly's
            // simple name.
            m_strPitDataPath = System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);
        }

        // ▶ the page reports a finished download: hand it on to the native function wrapper
        private unsafe void DownloadReadyObject(string _strKey, Dictionary<string, object> _dictObject)
        {
            // With no native wrapper the download is dropped.
            if (m_pNATIVEFUNCWRAPPER != null)
                Module1.InvokeNativFunc(m_pNATIVEFUNCWRAPPER, _strKey, _dictObject);
            GC.KeepAlive((object)this);
        }

        // -------

        private unsafe void ReleaseNativeFuncWrapper() {
            _PITNativFunc* pWrapper = m_pNATIVEFUNCWRAPPER;

            if (pWrapper != null) {
                Module1.jm((std.NativeArrayBase*)pWrapper);
                Module1.delete((void*)pWrapper, 64);
            }
            GC.KeepAlive((object)this);
            }

    }  //

}
