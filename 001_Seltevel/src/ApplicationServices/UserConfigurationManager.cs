/*
 * Opens sections of the current user profile: the profile itself, and one section per dialog
 * class, where dialogs keep their placement.
 */
using System;

namespace Seltevel.ApplicationServices
{
  public sealed class UserConfigurationManager
  {
    private const string kProfile = "Profile/";
    private const string kDialogs = "Profile/Dialogs/";

    internal UserConfigurationManager()
    {
    }

    public IConfigurationSection OpenCurrentProfile()
    {
      return new ConfigurationSectionOnApi(kProfile);
    }

    /// <summary>
    /// All dialogs of one class share the section named after the class.
    /// </summary>
    public IConfigurationSection OpenDialogSection(object dialog)
    {
      if (dialog == null)
        throw new ArgumentNullException("dialog");
      return new ConfigurationSectionOnApi(kDialogs + dialog.GetType().FullName + "/");
    }
  }
}
