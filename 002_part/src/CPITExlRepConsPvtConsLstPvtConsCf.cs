/*
 * Describes one column field of a consolidated pivot by a field name and a new field name, each
 * with a setter and a getter. The owning class stores instances created by its AddColumnField and
 * hands out copies made by the copy constructor. Dispose and the finalizer both set the two names
 * to null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

class CPITExlRepConsPvtConsLstPvtConsCf: IDisposable
{
    private List<string> m_pLstStrForms;
    private String m_strFieldName;
    private String m_strNewFieldName;

    //Method........CPITExlRepConsPvtConsLstPvtConsCf (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtConsLstPvtConsCf(CPITExlRepConsPvtConsLstPvtConsCf pRhs)
    {
        // Both names are copied by reference. Strings are immutable, so the copy and pRhs can be
        // renamed independently.
        this.SetFieldName(pRhs.m_strFieldName);
        this.SetNewFieldName(pRhs.m_strNewFieldName);
    }//Copy constructor.

    //Method........CPITExlRepConsPvtConsLstPvtConsCf
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtConsLstPvtConsCf()
    {
        
    }//CPITExlRepConsPvtConsLstPvtConsCf()

    //Method........~CPITExlRepConsPvtConsLstPvtConsCf (Destructor)
    //Description...
    //Parameters....
    ~CPITExlRepConsPvtConsLstPvtConsCf()
    {
        // Reached only when Dispose was not called first.
        this.Dispose(false);
    }//~CPITExlRepConsPvtConsLstPvtConsCf()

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
        // The null checks make repeated disposal do nothing. Afterwards both getters return null.
        if(this.m_strFieldName != null)
        {
            this.m_strFieldName = null;
        }
        if(this.m_strNewFieldName != null)
        {
            this.m_strNewFieldName = null;
        }
    }//_Dispose()

    //Method........SetFieldName
    //Description...
    //Parameters....
    internal void SetFieldName(String _strFieldName)
    {
        this.m_strFieldName = _strFieldName;
    }//SetFieldName()

    //Method........GetFieldName
    //Description...
    //Parameters....
    internal String GetFieldName()
    {
        return this.m_strFieldName;
    }//GetFieldName()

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

    //Method........Dispose
    //Description...
    //Parameters....
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean _bManaged )
    {
        // Either branch ends in _Dispose, so the flag has no effect on the result.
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
        // Prevents the finalizer from repeating the teardown.
        GC.SuppressFinalize( this );
    }//Dispose()
}//class CPITExlRepConsPvtConsLstPvtConsCf
