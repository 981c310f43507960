using System;
using System.Collections.Generic;

class CPITExlRepConsPvtLstPvtCf
{
    private List<string> m_pLstStrForms;

    //Method........CPITExlRepConsPvtLstPvtCf (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtLstPvtCf(CPITExlRepConsPvtLstPvtCf pRhs)
    {
        this.m_pLstStrForms = pRhs.m_pLstStrForms;
    }//Copy constructor.

    //Method........CPITExlRepConsPvtLstPvtCf
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtCf(List<string> _pLstStrForms)
    {
        this.m_pLstStrForms = _pLstStrForms;
    }//CPITExlRepConsPvtLstPvtCf()
}//class CPITExlRepConsPvtLstPvtCf
