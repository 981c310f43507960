/*
 * Describes the data field of a consolidated pivot: a form type of EDataFieldFormType, a new field
 * name and a number format string, each with a setter and a getter. The consolidated pivot class
 * keeps one instance and exchanges only copies made through the copy constructor. Changes made to
 * a returned object therefore have to be stored again with SetDataField. Disposal nulls the two
 * strings and leaves the form type as it was.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

partial class CPITExlRepConsPvtConsLstPvtConsDf: IDisposable
{    
    private String m_strFieldName;
    /// <summary>
    /// Holds the zero value of EDataFieldFormType until SetFormType is called.
    /// </summary>
    private EDataFieldFormType m_EDataFieldFormType;
    private String m_strNewFieldName;
    private String m_strNumberFormat;
    //Method........CPITExlRepConsPvtConsLstPvtConsDf (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtConsLstPvtConsDf(CPITExlRepConsPvtConsLstPvtConsDf pRhs)
    {
        // Copies the form type, the new field name and the number format. pRhs must not be null,
        // or reading its fields throws NullReferenceException.
        this.SetFormType(pRhs.m_EDataFieldFormType);
        this.SetNewFieldName(pRhs.m_strNewFieldName);
        this.SetNumberFormat(pRhs.m_strNumberFormat);
    }//Copy constructor.

    //Method........CPITExlRepConsPvtConsLstPvtConsDf
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtConsLstPvtConsDf()
    {

    }//CPITExlRepConsPvtConsLstPvtConsDf()

    //Method........~CPITExlRepConsPvtConsLstPvtConsDf (Destructor)
    //Description...
    //Parameters....
    ~CPITExlRepConsPvtConsLstPvtConsDf()
    {
        this.Dispose(false);
    }//~CPITExlRepConsPvtConsLstPvtConsDf()

    //Method........._DestructorCallback
    //Description...
    //Parameters....
    private void _DestructorCallback()
    {
        this._Dispose();
    }//_DestructorCallback()

    //Method........_Dispose
    //Description...
    //Parameters....
    private void _Dispose()
    {
        // The null checks make a second disposal do nothing. GetFormType still returns the stored
        // value afterwards.
        if (this.m_strNewFieldName != null)
        {
            this.m_strNewFieldName = null;
        }
        if (this.m_strNumberFormat != null)
        {
            this.m_strNumberFormat = null;
        }
    }//_Dispose()

    //Method........SetFormType
    //Description...
    //Parameters....
    internal void SetFormType(EDataFieldFormType _EDataFieldFormType)
    {
        this.m_EDataFieldFormType = _EDataFieldFormType;
    }//SetFormType()

    //Method........GetFormType
    //Description...
    //Parameters....
    internal EDataFieldFormType GetFormType()
    {
        return this.m_EDataFieldFormType;
    }//GetFormType()

    //Method........SetNewFieldName
    //Description...
    //Parameters....
    internal void SetNewFieldName(String _strNewFieldName)
    {
        this.m_strNewFieldName = _strNewFieldName;
    }//SetNewFieldName()

    //Method........GetNewFieldName
    //Description...
    //Parameters....
    internal String GetNewFieldName()
    {
        return this.m_strNewFieldName;
    }//GetNewFieldName()

    //Method........SetNumberFormat
    //Description...
    //Parameters....
    internal void SetNumberFormat(String _strNumberFormat)
    {
        this.m_strNumberFormat = _strNumberFormat;
    }//SetNumberFormat()

    //Method........GetNumberFormatW
    //Description...
    //Parameters....
    internal String GetNumberFormatW()
    {
        // Returns what SetNumberFormat stored, or null if nothing was set or after disposal.
        return this.m_strNumberFormat;
    }//GetNumberFormatW()

    //Method........Dispose
    //Description...
    //Parameters....
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean _bManaged )
    {
        // Both branches reach _Dispose, so the flag does not change the outcome.
        if (_bManaged)
        {
            this._DestructorCallback();
        }
        else
        {
            this._Dispose();
        }
        return;
    }//Dispose()

    //Method........Dispose
    //Description...
    //Parameters....
    public void Dispose()
    {
        this.Dispose( true );
        // Stops the finalizer from running _Dispose again.
        GC.SuppressFinalize( this );
    }//Dispose()
}//class CPITExlRepConsPvtConsLstPvtConsDf
