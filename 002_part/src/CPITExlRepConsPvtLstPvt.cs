/*
 * Describes one pivot table: sheet name, pivot suffix, caption, table style, two stripe flags, a
 * data-pivot orientation and five ordered field lists for row, column, page, hidden and data
 * fields. Each Add method creates a field, stores it and returns that stored instance, passing the
 * shared form list to every kind except data fields. Each GetAt method returns a new copy, so
 * edits must be made on the object Add returned. The form list comes from the creator and is
 * shared, and disposal only drops this object's references.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

class CPITExlRepConsPvtLstPvt: IDisposable
{
    /// <summary>
    /// Supplied by the creator and passed on to every row, column, page and hidden field this pivot
    /// adds.
    /// </summary>
    private List<string> m_pLstStrForms;
    private String m_strSheetName;
    private String m_strPivotSuffix;
    private String m_strCaption;
    private String m_strTableStyle;
    /// <summary>
    /// Both flags default to false. In this class only the copy constructor assigns them, and they
    /// are exposed through getters only.
    /// </summary>
    private Boolean m_bColumnstripes;
    private Boolean m_bRowstripes;
    private List <CPITExlRepConsPvtLstPvtDf> m_pDfLstDataFieldList;
    private List <CPITExlRepConsPvtLstPvtRf> m_pRfLstRowFieldList;
    private List <CPITExlRepConsPvtLstPvtCf> m_pCfLstColumnFieldList;
    private List <PivotPageField> m_pPfLstPageFieldList;
    private List <CPITExlRepConsPvtLstPvtHf> m_pHfLstHiddenFieldList;
    /// <summary>
    /// Defaults to eRowfield, value 0, until SetDataPivotField is called.
    /// </summary>
    private EDataPivotFieldType m_eDataPivotFieldType;
    internal enum EDataPivotFieldType
    {
        eRowfield = 0,
        eColumnField = 1
    }

    //Method........CPITExlRepConsPvtLstPvt (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtLstPvt(CPITExlRepConsPvtLstPvt pRhs)
    {
        // The form list is shared with pRhs, not copied.
        this.m_pLstStrForms = pRhs.m_pLstStrForms;
        this.SetSheetName(pRhs.m_strSheetName);
        this.SetPivotSuffix(pRhs.m_strPivotSuffix);
        this.SetCaption(pRhs.m_strCaption);
        this.SetTableStyle(pRhs.m_strTableStyle);
        this.m_bColumnstripes = pRhs.m_bColumnstripes;
        this.m_bRowstripes = pRhs.m_bRowstripes;        
        // Each list is new but holds the same field objects as pRhs. Editing a field affects both
        // pivots, while adding or removing entries affects only one.
        this.m_pRfLstRowFieldList = new List<CPITExlRepConsPvtLstPvtRf>(pRhs.m_pRfLstRowFieldList);
        this.m_pCfLstColumnFieldList = new List<CPITExlRepConsPvtLstPvtCf>(pRhs.m_pCfLstColumnFieldList);
        this.m_pPfLstPageFieldList = new List<PivotPageField>(pRhs.m_pPfLstPageFieldList);
        this.m_pHfLstHiddenFieldList = new List<CPITExlRepConsPvtLstPvtHf>(pRhs.m_pHfLstHiddenFieldList);
        this.m_pDfLstDataFieldList = new List<CPITExlRepConsPvtLstPvtDf>(pRhs.m_pDfLstDataFieldList);
        this.SetDataPivotField(pRhs.m_eDataPivotFieldType);
    }//Copy constructor.

    //Method........CPITExlRepConsPvtLstPvt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvt(List<string> _pLstStrForms, int _iRFLstSize, int _iCFLstSize
            , int _iPFLstSize, int _iHFLstSize, int _iDFLstSize)
    {
        // Stores the caller's form list by reference. Each size only reserves capacity for its
        // list, and a negative size throws ArgumentOutOfRangeException.
        this.m_pLstStrForms = _pLstStrForms;
        this.m_pRfLstRowFieldList = new List<CPITExlRepConsPvtLstPvtRf>(_iRFLstSize);
        this.m_pCfLstColumnFieldList = new List<CPITExlRepConsPvtLstPvtCf>(_iCFLstSize);
        this.m_pPfLstPageFieldList = new List <PivotPageField>(_iPFLstSize);
        this.m_pHfLstHiddenFieldList = new List<CPITExlRepConsPvtLstPvtHf>(_iHFLstSize);
        this.m_pDfLstDataFieldList = new List<CPITExlRepConsPvtLstPvtDf>(_iDFLstSize);
    }//CPITExlRepConsPvtLstPvt()

    //Method........CPITExlRepConsPvtLstPvt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvt(List<string> _pLstStrForms)
    {
        // Same as the sized constructor with all five capacities set to zero.
        this.m_pLstStrForms = _pLstStrForms;
        this.m_pRfLstRowFieldList = new List<CPITExlRepConsPvtLstPvtRf>(0);
        this.m_pCfLstColumnFieldList = new List<CPITExlRepConsPvtLstPvtCf>(0);
        this.m_pPfLstPageFieldList = new List <PivotPageField>(0);
        this.m_pHfLstHiddenFieldList = new List<CPITExlRepConsPvtLstPvtHf>(0);
        this.m_pDfLstDataFieldList = new List<CPITExlRepConsPvtLstPvtDf>(0);
    }//CPITExlRepConsPvtLstPvt()

    //Method........~CPITExlRepConsPvtLstPvt
    //Description...
    //Parameters....
    ~CPITExlRepConsPvtLstPvt()
    {
        // Runs only when Dispose was not called, since Dispose suppresses finalization.
        this.Dispose(false);
    }//~CPITExlRepConsPvtLstPvt()

    //Method........_DestructorCallback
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
            // Clearing this field removes only this pivot's reference. The owner and the fields
            // created with the list keep their own references.
            this.m_pLstStrForms = null;
        }
        // Every block tests for null first, so a second disposal passes through without effect.
        if (this.m_strSheetName != null)
        {
            this.m_strSheetName = null;
        }
        if (this.m_strPivotSuffix != null)
        {
            this.m_strPivotSuffix = null;
        }
        if (this.m_strCaption != null)
        {
            this.m_strCaption = null;
        }
        if (this.m_strTableStyle != null)
        {
            this.m_strTableStyle = null;
        }
        if (this.m_pRfLstRowFieldList != null)
        {
            // Clear empties this pivot's list only. A copy made by the copy constructor has its
            // own list and keeps its entries.
            this.m_pRfLstRowFieldList.Clear();
            if (this.m_pRfLstRowFieldList is IDisposable)
                ((IDisposable)this.m_pRfLstRowFieldList).Dispose();
            this.m_pRfLstRowFieldList = null;
        }
        if (this.m_pCfLstColumnFieldList != null)
        {
            this.m_pCfLstColumnFieldList.Clear();
            if (this.m_pCfLstColumnFieldList is IDisposable)
                ((IDisposable)this.m_pCfLstColumnFieldList).Dispose();
            this.m_pCfLstColumnFieldList = null;
        }
        if (m_pPfLstPageFieldList != null)
        {
            this.m_pPfLstPageFieldList.Clear();
            if (this.m_pPfLstPageFieldList is IDisposable)
                ((IDisposable)this.m_pPfLstPageFieldList).Dispose();
            this.m_pPfLstPageFieldList = null;
        }
        if (m_pHfLstHiddenFieldList != null)
        {
            this.m_pHfLstHiddenFieldList.Clear();
            if (this.m_pHfLstHiddenFieldList is IDisposable)
                ((IDisposable)this.m_pHfLstHiddenFieldList).Dispose();
            this.m_pHfLstHiddenFieldList = null;
        }
        if (m_pDfLstDataFieldList != null)
        {
            this.m_pDfLstDataFieldList.Clear();
            if (this.m_pDfLstDataFieldList is IDisposable)
                ((IDisposable)this.m_pDfLstDataFieldList).Dispose();
            // After this point every Count, GetAt, Add and RemoveAt call dereferences a null list
            // and throws NullReferenceException.
            this.m_pDfLstDataFieldList = null;
        }
        return;
    }//_Dispose()

    //Method........SetSheetName
    //Description...
    //Parameters....
    internal void SetSheetName(String _strSheetName)
    {
        this.m_strSheetName = _strSheetName;
    }//SetSheetName()

    //Method........GetSheetName
    //Description...
    //Parameters....
    internal String GetSheetName()
    {
        return this.m_strSheetName;
    }//GetSheetName()

    //Method........SetPivotSuffix
    //Description...
    //Parameters....
    internal void SetPivotSuffix(String _strPivotSuffix)
    {
        this.m_strPivotSuffix = _strPivotSuffix;
    }//SetPivotSuffix()

    //Method........GetPivotSuffix
    //Description...
    //Parameters....
    internal String GetPivotSuffix()
    {
        return this.m_strPivotSuffix;
    }//GetPivotSuffix()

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

    //Method........GetColumnstripes
    //Description...
    //Parameters....
    internal bool GetColumnstripes()
    {
        return this.m_bColumnstripes;
    }//GetColumnstripes()

    //Method........GetRowstripes
    //Description...
    //Parameters....
    internal bool GetRowstripes()
    {
        return this.m_bRowstripes;
    }//GetRowstripes()

    //Method........GetRowFieldsCount
    //Description...
    //Parameters....
    internal int GetRowFieldsCount()
    {
        return this.m_pRfLstRowFieldList.Count;
    }//GetRowFieldsCount()

    //Method........GetRowFieldAt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtRf GetRowFieldAt(int _iIdx)
    {
        // Only the upper bound is checked. With two row fields, index 1 gives 1 > 1, which is
        // false, and returns a copy, while index 2 returns null. A negative index throws
        // ArgumentOutOfRangeException from the list indexer.
        if (_iIdx > GetRowFieldsCount() - 1)
            return null;
        return (new CPITExlRepConsPvtLstPvtRf(this.m_pRfLstRowFieldList[_iIdx]));
    }//GetRowFieldAt()

    //Method........AddRowField
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtRf AddRowField()
    {
        // The new row field receives the shared form list. The returned object is the stored one,
        // so its values should be set on it.
        CPITExlRepConsPvtLstPvtRf pf = new CPITExlRepConsPvtLstPvtRf(this.m_pLstStrForms);
        this.m_pRfLstRowFieldList.Add(pf);
        return pf;
    }//AddRowField()

    //Method........RemoveRowFieldAt
    //Description...
    //Parameters....
    internal void RemoveRowFieldAt(int _iIdx)
    {
        // Later row fields shift down one place, so indexes taken before this call may now point
        // to a different field.
        this.m_pRfLstRowFieldList.RemoveAt(_iIdx);
    }//RemoveRowFieldAt()

    //Method........GetColumnFieldsCount
    //Description...
    //Parameters....
    internal int GetColumnFieldsCount()
    {
        return this.m_pCfLstColumnFieldList.Count;
    }//GetColumnFieldsCount()

    //Method........GetColumnFieldAt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtCf GetColumnFieldAt(int _iIdx)
    {
        // Same bound rule as GetRowFieldAt. The result is a copy, not the stored column field.
        if (_iIdx > GetColumnFieldsCount() - 1)
            return null;
        return (new CPITExlRepConsPvtLstPvtCf(this.m_pCfLstColumnFieldList[_iIdx]));
    }//GetColumnFieldAt()

    //Method........AddColumnField
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtCf AddColumnField()
    {
        // The new column field receives the shared form list and is returned as the stored
        // instance.
        CPITExlRepConsPvtLstPvtCf pf = new CPITExlRepConsPvtLstPvtCf(this.m_pLstStrForms);
        this.m_pCfLstColumnFieldList.Add(pf);
        return pf;
    }//AddColumnField()

    //Method........RemoveColumnFieldAt
    //Description...
    //Parameters....
    internal void RemoveColumnFieldAt(int _iIdx)
    {
        this.m_pCfLstColumnFieldList.RemoveAt(_iIdx);
    }//RemoveColumnFieldAt()

    //Method........GetPageFieldsCount
    //Description...
    //Parameters....
    internal int GetPageFieldsCount()
    {
        return this.m_pPfLstPageFieldList.Count;
    }//GetPageFieldsCount()

    //Method........GetPageFieldAt
    //Description...
    //Parameters....
    internal PivotPageField GetPageFieldAt(int _iIdx)
    {
        // Same bound rule as the other GetAt methods. The copy keeps the same form list reference
        // as the stored page field.
        if (_iIdx > GetPageFieldsCount() - 1)
            return null;
        return (new PivotPageField(this.m_pPfLstPageFieldList[_iIdx]));
    }//GetPageFieldAt()

    //Method........AddPageField
    //Description...
    //Parameters....
    internal PivotPageField AddPageField()
    {
        // The new page field receives the shared form list. Its subtotals flag starts true and its
        // not-null filter starts false.
        PivotPageField pf = new PivotPageField(this.m_pLstStrForms);
        this.m_pPfLstPageFieldList.Add(pf);
        return pf;
    }//AddPageField()

    //Method........RemovePageFieldAt
    //Description...
    //Parameters....
    internal void RemovePageFieldAt(int _iIdx)
    {
        // An index outside 0..Count-1 throws ArgumentOutOfRangeException.
        this.m_pPfLstPageFieldList.RemoveAt(_iIdx);
    }//RemovePageFieldAt()

    //Method........GetHiddenFieldsCount
    //Description...
    //Parameters....
    internal int GetHiddenFieldsCount()
    {
        return this.m_pHfLstHiddenFieldList.Count;
    }//GetHiddenFieldsCount()

    //Method........GetHiddenFieldAt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtHf GetHiddenFieldAt(int _iIdx)
    {
        // Same bound rule as the other GetAt methods, returning a copy made by the hidden field's
        // copy constructor.
        if (_iIdx > GetHiddenFieldsCount() - 1)
            return null;
        return (new CPITExlRepConsPvtLstPvtHf(this.m_pHfLstHiddenFieldList[_iIdx]));
    }//GetHiddenFieldAt()

    //Method........AddHiddenField
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtHf AddHiddenField()
    {
        // The new hidden field receives the shared form list and starts with subtotals on and the
        // not-null filter off.
        CPITExlRepConsPvtLstPvtHf pf = new CPITExlRepConsPvtLstPvtHf(this.m_pLstStrForms);
        this.m_pHfLstHiddenFieldList.Add(pf);
        return pf;
    }//AddHiddenField()

    //Method........RemoveHiddenFieldAt
    //Description...
    //Parameters....
    internal void RemoveHiddenFieldAt(int _iIdx)
    {
        this.m_pHfLstHiddenFieldList.RemoveAt(_iIdx);
    }//RemoveHiddenFieldAt()

    //Method........GetDataFieldsCount
    //Description...
    //Parameters....
    internal int GetDataFieldsCount()
    {
        return this.m_pDfLstDataFieldList.Count;
    }//GetDataFieldsCount()

    //Method........GetDataFieldAt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtDf GetDataFieldAt(int _iIdx)
    {
        // Same bound rule. The copy comes from the data field's copy constructor.
        if (_iIdx > GetDataFieldsCount() - 1)
            return null;
        return (new CPITExlRepConsPvtLstPvtDf(this.m_pDfLstDataFieldList[_iIdx]));
    }//GetDataFieldAt()

    //Method........AddDataField
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtDf AddDataField()
    {
        // Data fields are the only kind created without the form list.
        CPITExlRepConsPvtLstPvtDf df = new CPITExlRepConsPvtLstPvtDf();
        this.m_pDfLstDataFieldList.Add(df);
        return df;
    }//AddDataField()

    //Method........RemoveDataFieldAt
    //Description...
    //Parameters....
    internal void RemoveDataFieldAt(int _iIdx)
    {
        // Later data fields shift down one place. An index outside 0..Count-1 throws
        // ArgumentOutOfRangeException.
        this.m_pDfLstDataFieldList.RemoveAt(_iIdx);
    }//RemoveDataFieldAt()

    //Method........SetDataPivotField
    //Description...
    //Parameters....
    internal void SetDataPivotField(EDataPivotFieldType _eDataPivotFieldType)
    {
        // The value is stored as given, including a value cast from an integer other than 0 or 1.
        this.m_eDataPivotFieldType = _eDataPivotFieldType;
    }//SetDataPivotField()

    //Method........GetDataPivotField
    //Description...
    //Parameters....
    internal EDataPivotFieldType GetDataPivotField()
    {
        return this.m_eDataPivotFieldType;
    }//GetDataPivotField()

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
        // Prevents the finalizer from running the teardown again.
        GC.SuppressFinalize( this );
    }//Dispose()
}//class CPITExlRepConsPvtLstPvt
