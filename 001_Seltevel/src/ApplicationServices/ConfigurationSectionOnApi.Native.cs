/*
 * The half of ConfigurationSectionOnApi that reaches the host's profile store: a section's
 * properties are stored under the section path followed by the property name.
 */
using System;
using Seltevel.ApplicationServices;

internal sealed partial class ConfigurationSectionOnApi
{
    internal ConfigurationSectionOnApi(string path)
    {
        this.path = path;
    }

    public bool ContainsSubsection(string name)
    {
        if (name == null)
            throw new ArgumentNullException("name");
        return Module1.acProfileContains(path + name);
    }

    public object ReadProperty(string name, object defaultValue)
    {
        if (name == null)
            throw new ArgumentNullException("name");
        object value;
        return Module1.acProfileRead(path + name, out value) ? value : defaultValue;
    }

    public void WriteProperty(string name, object value)
    {
        if (name == null)
            throw new ArgumentNullException("name");
        Module1.acProfileWrite(path + name, value);
    }
}
