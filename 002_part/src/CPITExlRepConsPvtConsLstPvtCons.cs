/*
 * Holds one consolidated pivot description: a target sheet name, a caption, a table style, a
 * single data-field object, a list of source data field names and a list of column-field objects.
 * Callers fill it through the setters, AddSourceDataField and AddColumnField, and readers walk the
 * lists by count and index. GetDataField and GetColumnFieldAt return fresh copies. AddColumnField
 * returns the stored instance, so edits must be made on the object Add returns. Dispose and the
 * finalizer run the same teardown, and after it every count or list call throws.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

class CPITExlRepConsPvtConsLstPvtCons: IDisposable
{
    private String m_strNewSheetName;    
    private String m_strCaption;
    private String m_strTableStyle;
    private List<string> m_pLstStrSourceDataFields;
    /// <summary>
    /// Null after the plain constructors until SetDataField runs. GetDataField and the copy
    /// constructor both read through it.
    /// </summary>
    private CPITExlRepConsPvtConsLstPvtConsDf m_pDataField;
    /// <summary>
    /// Column-field objects kept in insertion order. A copy made by the copy constructor holds
    /// these same objects.
    /// </summary>
    private List<CPITExlRepConsPvtConsLstPvtConsCf> m_pLstColumnFields;
    //Method........CPITExlRepConsPvtConsLstPvtCons (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtConsLstPvtCons(CPITExlRepConsPvtConsLstPvtCons pRhs)
    {
        // The three strings are taken over by reference. String is immutable, so a later Set call
        // on either object does not change the other.
        this.SetNewSheetName(pRhs.m_strNewSheetName);
        this.SetCaption(pRhs.m_strCaption);
        this.SetTableStyle(pRhs.m_strTableStyle);
        // Builds a separate data-field object through its copy constructor. If pRhs has no data
        // field, that constructor reads through null and throws NullReferenceException.
        this.m_pDataField = new CPITExlRepConsPvtConsLstPvtConsDf(pRhs.m_pDataField);
        this.m_pLstStrSourceDataFields = new List<string>(pRhs.m_pLstStrSourceDataFields);
        // The new list is separate, but its elements are the same column-field objects as in pRhs.
        // Changing a field through one instance shows in the other, while adding or removing
        // entries affects only one.
        this.m_pLstColumnFields = new List<CPITExlRepConsPvtConsLstPvtConsCf>(pRhs.m_pLstColumnFields);
    }//Copy constructor.

    //Method........CPITExlRepConsPvtConsLstPvtCons
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtConsLstPvtCons( int _iSDFLstSize, int _iCFLstSize )
    {
        // The sizes only reserve capacity, and both lists start empty. A negative size makes the
        // List constructor throw ArgumentOutOfRangeException. The strings and the data field stay
        // null.
        this.m_pLstStrSourceDataFields = new List <string>(_iSDFLstSize);
        this.m_pLstColumnFields = new List <CPITExlRepConsPvtConsLstPvtConsCf>(_iCFLstSize);
    }//CPITExlRepConsPvtConsLstPvtCons()

    //Method........CPITExlRepConsPvtConsLstPvtCons
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtConsLstPvtCons()
    {
        // Same as the sized constructor with zero capacity. Both lists grow as entries are added.
        this.m_pLstStrSourceDataFields = new List<string>(0);
        this.m_pLstColumnFields = new List<CPITExlRepConsPvtConsLstPvtConsCf>();
    }//CPITExlRepConsPvtConsLstPvtCons()

    //Method........~CPITExlRepConsPvtConsLstPvtCons
    //Description...
    //Parameters....
    ~CPITExlRepConsPvtConsLstPvtCons()
    {
        // Runs only when Dispose was not called, because Dispose suppresses finalization.
        this.Dispose(false);
    }//~CPITExlRepConsPvtConsLstPvtCons()

    //Method........_DestructorCallback
    //Description...
    //Parameters....
    private void _DestructorCallback()
    {
        // Reached from Dispose(true) and does the same teardown as the finalizer path.
        this._Dispose();
    }//_DestructorCallback()

    //Method........_Dispose
    //Description...
    //Parameters....
    private void _Dispose()
    {
        // Each block tests for null first, so a second Dispose call finds every field null and
        // does nothing.
        if(this.m_pDataField != null)
        {
            ((IDisposable)this.m_pDataField).Dispose();
            this.m_pDataField = null;
        }
        if (this.m_pLstStrSourceDataFields != null)
        {
            this.m_pLstStrSourceDataFields.Clear();
            if (this.m_pLstStrSourceDataFields is IDisposable)
                ((IDisposable)this.m_pLstStrSourceDataFields).Dispose();
            // From here on GetSourceDataFieldsCount, GetColumnFieldsCount and the index methods
            // dereference a null list and throw NullReferenceException.
            this.m_pLstStrSourceDataFields = null;
        }
        if (this.m_pLstColumnFields != null)
        {
            this.m_pLstColumnFields.Clear();
            if (this.m_pLstColumnFields is IDisposable)
                ((IDisposable)this.m_pLstColumnFields).Dispose();
            this.m_pLstColumnFields = null;
        }        
    }//_Dispose()

    //Method........SetNewSheetName
    //Description...
    //Parameters....
    internal void SetNewSheetName(String _strNewSheetName)
    {
        this.m_strNewSheetName = _strNewSheetName;
    }//SetNewSheetName()

    //Method........GetNewSheetName
    //Description...
    //Parameters....
    internal String GetNewSheetName()
    {
        return this.m_strNewSheetName;
    }//GetNewSheetName()

    //Method........SetCaption
    //Description...
    //Parameters....
    internal void SetCaption(String _strCaption)
    {
        this.m_strCaption = _strCaption;
    }//SetCaption()

    //Method........GetCaption
    //Description...
    //Parameters....
    internal String GetCaption()
    {
        return this.m_strCaption;
    }//GetCaption()

    //Method........SetTableStyle
    //Description...
    //Parameters....
    internal void SetTableStyle(String _strTableStyle)
    {
        this.m_strTableStyle = _strTableStyle;
    }//SetTableStyle()

    //Method........GetTableStyle
    //Description...
    //Parameters....
    internal String GetTableStyle()
    {
        return this.m_strTableStyle;
    }//GetTableStyle()

    //Method.........SetDataField
    //Description....
    //Parameters.....
    internal void SetDataField(CPITExlRepConsPvtConsLstPvtConsDf _pPvtConsDataFld)
    {
        CPITExlRepConsPvtConsLstPvtConsDf __pPvtConsDataFld = new CPITExlRepConsPvtConsLstPvtConsDf();
        // Stores a copy, so later edits to the caller's object do not reach this one. A null
        // argument makes the copy constructor throw NullReferenceException.
        this.m_pDataField = new CPITExlRepConsPvtConsLstPvtConsDf(_pPvtConsDataFld);
    }//SetDataField()

    //Method.........GetDataField
    //Description....
    //Parameters.....
    internal CPITExlRepConsPvtConsLstPvtConsDf GetDataField()
    {
        // Returns a new copy on each call, so setting values on the result leaves the stored data
        // field unchanged. Write changes back with SetDataField.
        return (new CPITExlRepConsPvtConsLstPvtConsDf(this.m_pDataField));
    }//GetDataField()

    //Method........GetSourceDataFieldsCount
    //Description...
    //Parameters....
    internal Int32 GetSourceDataFieldsCount()
    {
        return this.m_pLstStrSourceDataFields.Count;
    }//GetSourceDataFieldsCount()

    //Method........GetSourceDataFieldAt
    //Description...
    //Parameters....
    internal string GetSourceDataFieldAt(int _iIdx)
    {
        // Only the upper bound is checked. With 3 entries, index 3 gives 3 > 2 and returns null,
        // and on an empty list index 0 gives 0 > -1 and returns null. A negative index reaches the
        // list indexer, which throws ArgumentOutOfRangeException.
        if (_iIdx > GetSourceDataFieldsCount() - 1)
            return null;
        return this.m_pLstStrSourceDataFields[_iIdx];
    }//GetSourceDataFieldAt()

    //Method........AddSourceDataField
    //Description...
    //Parameters....
    internal string AddSourceDataField(string _strSourceDataFld)
    {
        // Null and duplicate names are accepted and kept in insertion order. The argument is
        // returned unchanged.
        this.m_pLstStrSourceDataFields.Add(_strSourceDataFld);
        return _strSourceDataFld;
    }//AddSourceDataField()

    //Method........RemoveSourceDataFieldAt
    //Description...
    //Parameters....
    internal void RemoveSourceDataFieldAt(int _iIdx)
    {
        // Later entries shift down by one. An index outside 0..Count-1 throws
        // ArgumentOutOfRangeException.
        this.m_pLstStrSourceDataFields.RemoveAt(_iIdx);
    }//RemoveSourceDataFieldAt()

    //Method........GetColumnFieldsCount
    //Description...
    //Parameters....
    internal Int32 GetColumnFieldsCount()
    {
        return this.m_pLstColumnFields.Count;
    }//GetColumnFieldsCount()

    internal Int32 ContainsColumnField(String _fld)
    {
        // Scans linearly with String.Equals, which is ordinal and case-sensitive, and returns the
        // first matching index or -1. With duplicates, later matches are never reported, and a
        // null argument matches a field whose name is still null. Example: names ["A","B"] give 1
        // for "B" and -1 for "b".
        Int32 i, iLength = GetColumnFieldsCount();
        for (i = 0; i < iLength; i++)
            if (String.Equals(m_pLstColumnFields[i].GetFieldName(), _fld))
                return i;
        return -1;
    }
    //Method........GetColumnFieldAt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtConsLstPvtConsCf GetColumnFieldAt(int _iIdx)
    {
        // Uses the same bound check as GetSourceDataFieldAt. The returned copy carries the field
        // name and the new field name.
        if (_iIdx > GetColumnFieldsCount() - 1)
            return null;
        return (new CPITExlRepConsPvtConsLstPvtConsCf(this.m_pLstColumnFields[_iIdx]));
    }//GetColumnFieldAt()

    //Method........AddColumnField
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtConsLstPvtConsCf AddColumnField()
    {
        // The returned object is the one stored in the list, not a copy. Values set on it are what
        // later GetColumnFieldAt copies will show.
        CPITExlRepConsPvtConsLstPvtConsCf pCf = new CPITExlRepConsPvtConsLstPvtConsCf();
        this.m_pLstColumnFields.Add(pCf);
        return pCf;
    }//AddColumnField()

    //Method........RemoveColumnFieldAt
    //Description...
    //Parameters....
    internal void RemoveColumnFieldAt(int _iIdx)
    {
        // Indexes found earlier by ContainsColumnField may point to a different field after this
        // shift.
        this.m_pLstColumnFields.RemoveAt(_iIdx);
    }//RemoveColumnFieldAt()

    //Method........Dispose
    //Description...
    //Parameters....
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)] Boolean _bManaged )
    {
        // Both branches end in _Dispose, so the flag does not change what is released.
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
}//class CPITExlRepConsPvtConsLstPvtCons
