/*
 * Keeps an ordered list of pivot definitions and one list of form strings that every pivot it
 * creates shares by reference. AddPivot builds a pivot with that shared list and optional list
 * capacities, stores it and returns the stored instance. GetPivotAt returns a copy, so changes to
 * a pivot belong on the object AddPivot returned. The sized constructor fills the form list once
 * with two entries from Module1._GetSysString.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

class CPITExlRepConsPvtLst : IDisposable
{
    private List<CPITExlRepConsPvtLstPvt> m_pvtLtPvt;
    /// <summary>
    /// This list is shared, not copied. Each pivot, and each row, column, page and hidden field
    /// those pivots add, keeps a reference to this same list.
    /// </summary>
    private List<string> m_pLstStrForms;

    //Method........CPITExlRepConsPvtLst (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtLst(CPITExlRepConsPvtLst pRhs)
    {
        // The cast makes no copy, so this instance and pRhs share one form list. The pivot list is
        // new but holds the same pivot objects.
        this.m_pLstStrForms = (List<string>)pRhs.m_pLstStrForms;
        this.m_pvtLtPvt = new List<CPITExlRepConsPvtLstPvt>(pRhs.m_pvtLtPvt);
    }//Copy constructor.

    //Method........CPITExlRepConsPvtLst
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLst(UInt64 _pvtLtPvtSize)
    {
        // The UInt64 size is narrowed to int. In the default unchecked context the high bits are
        // dropped, so 4294967296 becomes 0, and 2147483648 becomes a negative capacity that makes
        // the List constructor throw ArgumentOutOfRangeException.
        this.m_pvtLtPvt = new List<CPITExlRepConsPvtLstPvt>((int)_pvtLtPvtSize);
        this.m_pLstStrForms = new List<string>();
        // Fills index 0 and then index 1 with two system strings returned by
        // Module1._GetSysString.
        this.m_pLstStrForms.Add(Module1._GetSysString(199));
        this.m_pLstStrForms.Add(Module1._GetSysString(200));
        // Keeps this object reachable at least until this point of the constructor.
        GC.KeepAlive(this);
    }//CPITExlRepConsPvtLst()

    //Method........~CPITExlRepConsPvtLst
    //Description...
    //Parameters....
    ~CPITExlRepConsPvtLst()
    {
        this.Dispose(false);
    }//~CPITExlRepConsPvtLst()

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
            this.m_pLstStrForms = null;
            if (this.m_pLstStrForms is IDisposable)
                ((IDisposable)this.m_pLstStrForms).Dispose();
        }
        if (this.m_pvtLtPvt != null)
        {
            // Clear empties this object's pivot list only. A copy made by the copy constructor has
            // its own list and keeps its pivots.
            this.m_pvtLtPvt.Clear();
            this.m_pvtLtPvt = null; 
            if (this.m_pvtLtPvt is IDisposable)
                ((IDisposable)this.m_pvtLtPvt).Dispose();
        }
        return;
    }//_Dispose()

    //Method........GetPivotsCount
    //Description...
    //Parameters....
    internal int GetPivotsCount()
    {
        return this.m_pvtLtPvt.Count;
    }//GetPivotsCount()

    //Method........GetPivotAt
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvt GetPivotAt(int _iIdx)
    {
        // Only the upper bound is checked. With 2 pivots, index 1 returns a copy and index 2
        // returns null. A negative index reaches the list indexer and throws
        // ArgumentOutOfRangeException.
        if (_iIdx > GetPivotsCount() - 1)
            return null;
        return (new CPITExlRepConsPvtLstPvt(this.m_pvtLtPvt[_iIdx]));
    }//GetPivotAt()

    //Method........AddPivot
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvt AddPivot(int _iRFSize, int _iCFSize, int _iPFSize, int _iHFSize, int _iDFSize)
    {
        // The five sizes become the capacities of the new pivot's row, column, page, hidden and
        // data field lists. The stored object and the returned object are the same instance.
        CPITExlRepConsPvtLstPvt ePivot = new CPITExlRepConsPvtLstPvt(m_pLstStrForms, _iRFSize, _iCFSize, _iPFSize, _iHFSize, _iDFSize);
        this.m_pvtLtPvt.Add(ePivot);
        return ePivot;
    }//AddPivot()

    //Method........AddPivot
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvt AddPivot()
    {
        // Same as the sized overload with every capacity set to zero.
        CPITExlRepConsPvtLstPvt ePivot = new CPITExlRepConsPvtLstPvt(m_pLstStrForms, 0, 0, 0, 0, 0);
        this.m_pvtLtPvt.Add(ePivot);
        return ePivot;
    }//AddPivot()

    //Method........RemovePivotAt
    //Description...
    //Parameters....
    internal void RemovePivotAt(int _iIdx)
    {
        // Later pivots shift down one place. An index outside 0..Count-1 throws
        // ArgumentOutOfRangeException.
        this.m_pvtLtPvt.RemoveAt(_iIdx);
    }//RemovePivotAt()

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
        // Stops the finalizer from repeating the teardown.
        GC.SuppressFinalize( this );
    }//Dispose()
}//class CPITExlRepConsPvtLst
