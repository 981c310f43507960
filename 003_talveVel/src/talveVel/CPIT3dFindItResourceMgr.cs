/*
 * Looks up strings from the talveVel.Ressource resources in the executing assembly, always in the
 * de-DE culture whatever the caller's culture is. The resource manager is created on first use and
 * reused after that.
 */
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace talveVel
{
    public class CPIT3dFindItResourceMgr
    {
        private static System.Resources.ResourceManager resourceManager;

        public static string GetString(string key)
        {

            if (resourceManager == null)
            {
                resourceManager = new System.Resources.ResourceManager("talveVel.Ressource", Assembly.GetExecutingAssembly());
            }
            // The culture is fixed, and the calling thread's UI culture is also set to it. A
            // missing key makes ResourceManager.GetString return null.
            var culture = new System.Globalization.CultureInfo("de-DE");
            var oldCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;


            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            var newCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            var culturesSet = resourceManager.GetResourceSet(culture, false, false);

            var resultStr = resourceManager.GetString(key, culture);

            var baseName = resourceManager.BaseName;
            var resourceSetType = resourceManager.ResourceSetType;

            return resultStr;
        }
    }
}
