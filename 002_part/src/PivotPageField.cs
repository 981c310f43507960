/*
 * Describes one page field of a pivot: field name, new field name, form string, subtotals flag and
 * not-null filter flag. The pivot creates each one with its shared form list, stores that instance
 * and hands out copies made by the copy constructor. A copy keeps the same form list reference as
 * its source. Subtotals start true and the filter starts false, with getters only for both.
 * Dispose and the finalizer share one teardown that sets the references to null.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

partial class PivotPageField: IDisposable
{
    /// <summary>
    /// Both constructors assign this field. The list constructor uses the caller's list, and the
    /// copy constructor takes the source's reference.
    /// </summary>
    private List<string> m_pLstStrForms = null;
    private String m_strFieldName;
    private String m_strNewFieldName;
    private String m_strForm;
    private Boolean m_bSubtotals;
    private Boolean m_fFilterNotNull;
    //Method........PivotPageField (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal PivotPageField(PivotPageField pRhs)
    {
        // Shares the form list with pRhs. Strings are copied by reference and flags by value, so
        // later setter calls on one object leave the other unchanged.
        this.m_pLstStrForms = pRhs.m_pLstStrForms;
        this.SetFieldName(pRhs.m_strFieldName);
        this.SetNewFieldName(pRhs.m_strNewFieldName);
        this.SetForm(pRhs.m_strForm);
        this.m_bSubtotals = pRhs.m_bSubtotals;
        this.m_fFilterNotNull = pRhs.m_fFilterNotNull;
    }//Copy constructor.

    //Method........PivotPageField
    //Description...
    //Parameters....
    internal PivotPageField(List<string> _pLstStrForms)
    {
        this.m_pLstStrForms = _pLstStrForms;
        // Default flags are subtotals on and the not-null filter off.
        this.m_bSubtotals = true;
        this.m_fFilterNotNull = false;
    }//PivotPageField()

    //Method........~PivotPageField (Destructor)
    //Description...
    //Parameters....
    ~PivotPageField()
    {
        // Runs only when Dispose was not called, since Dispose suppresses finalization.
        this.Dispose(false);
    }//~PivotPageField()

    //Method.........DestructorCallback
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
        if(this.m_pLstStrForms != null)
        {
            if(this.m_pLstStrForms is IDisposable)
                ((IDisposable)this.m_pLstStrForms).Dispose();
            // Only this field's reference is cleared. The pivot and the other fields that share
            // the list keep theirs.
            this.m_pLstStrForms = null;
        }
        // The null checks let a second disposal pass through without effect. The string getters
        // then return null.
        if(this.m_strFieldName != null)
        {
            this.m_strFieldName = null;
        }
        if(this.m_strNewFieldName != null)
        {
            this.m_strNewFieldName = null;
        }
        if(this.m_strForm != null)
        {
            this.m_strForm = null;
        }
        return;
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

    //Method........SetForm
    //Description...
    //Parameters....
    internal void SetForm(String _strForm)
    {
        // Any string, including null, is stored without being checked against the form list.
        this.m_strForm = _strForm;
    }//SetForm()

    //Method........GetForm
    //Description...
    //Parameters....
    internal String GetForm()
    {
        return this.m_strForm;
    }//GetForm()

    //Method........GetSubtotals
    //Description...
    //Parameters....
    internal bool GetSubtotals()
    {
        return this.m_bSubtotals;
    }//GetSubtotals()

    //Method........GetFilterNotNull
    //Description...
    //Parameters....
    internal bool GetFilterNotNull()
    {
        // False for a field built by the list constructor, and otherwise the value the copy
        // constructor took from its source.
        return this.m_fFilterNotNull;
    }//GetFilterNotNull()

    //Method........Dispose
    //Description...
    //Parameters....
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean _bManaged )
    {
        // Both branches end in _Dispose, so the flag does not change the outcome.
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
        // Keeps the finalizer from running the teardown a second time.
        GC.SuppressFinalize( this );
    }//Dispose()
}//class PivotPageField
