/*
 * Converts a single managed value into a native result-buffer entry. It tags the entry with one of
 * the type codes declared here and fills the matching union member. The class holds no state, and
 * its Dispose pattern only calls an empty OnDispose.
 */
using Seltevel.ApplicationServices;
using Teigha.Geometry;
using Teigha.Colors;
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Teigha.Runtime;

namespace Seltevel.ApplicationServices
{
  internal sealed class Utilities : IDisposable
  {
    #region Wrapper interface

    internal Utilities() {}

    #endregion

    private void OnDispose()
    {
    }

    // Result-buffer value types
    private const short RTREAL = 5001;
    private const short RTSHORT = 5003;
    private const short RTSTR = 5005;
    private const short RTLONG = 5010;
    private const short RTNIL = 5019;
    private const short RTT = 5021;

    /// <summary>
    /// Stores one managed value in the buffer: null and false as nil, true as T, numbers, strings
    /// (copied to native memory); any other type throws ArgumentException.
    /// </summary>
    internal static unsafe void ObjectToResbuf(object value, resbuf* rb)
    {
      // Nil covers both null and false, so the bool branch below only ever sees true. Nil and T
      // carry no value and leave resval untouched.
      if (value == null || (value is bool && !(bool)value))
      {
        rb->restype = RTNIL;
      }
      else if (value is bool)
      {
        rb->restype = RTT;
      }
      else if (value is short)
      {
        rb->restype = RTSHORT;
        // A short goes to rint and an int goes to rlong. Other integer types, such as long or
        // byte, match no branch and reach the ArgumentException.
        rb->resval.rint = (short)value;
      }
      else if (value is int)
      {
        rb->restype = RTLONG;
        rb->resval.rlong = (int)value;
      }
      else if (value is double)
      {
        rb->restype = RTREAL;
        rb->resval.rreal = (double)value;
      }
      else if (value is string)
      {
        string str = (string)value;
        // The string is copied into a buffer from Module1.@new, sized at two bytes per UTF-16
        // character plus a terminator; "abc" gets 8 bytes. The buffer's address is stored in
        // resval.rstring, and nothing in this method frees it.
        char* copy = (char*)Module1.@new((ulong)(str.Length + 1) * 2);
        for (int i = 0; i < str.Length; i++)
          copy[i] = str[i];
        copy[str.Length] = '\0';
        rb->restype = RTSTR;
        rb->resval.rstring = copy;
      }
      else
      {
        throw new ArgumentException("value");
      }
    }


    /// <summary>
    /// With disposing true only the empty OnDispose runs, and with disposing false nothing runs.
    /// </summary>
    protected void Dispose(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.OnDispose();
        return;
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

}
