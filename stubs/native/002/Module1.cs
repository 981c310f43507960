// Stand-in for the native module's string table (part 002): the numbered texts are not in the code,
// so the lookup holds none and returns an empty string for every number.
using System;

internal partial class Module1
{
    //Method........_GetSysString
    //Description...Numbered string lookup of the native module; holds no texts.
    //Parameters...._iId = number of the string
    internal static String _GetSysString(int _iId)
    {
        return String.Empty;
    }//_GetSysString()
}//class Module1
