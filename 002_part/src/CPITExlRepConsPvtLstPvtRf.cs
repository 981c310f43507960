using System;
using System.Collections.Generic;

class CPITExlRepConsPvtLstPvtRf
{
    private List<string> m_pLstStrForms;

    //Method........CPITExlRepConsPvtLstPvtRf (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtLstPvtRf(CPITExlRepConsPvtLstPvtRf pRhs)
    {
        this.m_pLstStrForms = pRhs.m_pLstStrForms;
    }//Copy constructor.

    //Method........CPITExlRepConsPvtLstPvtRf
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtRf(List<string> _pLstStrForms)
    {
        this.m_pLstStrForms = _pLstStrForms;
    }//CPITExlRepConsPvtLstPvtRf()
}//class CPITExlRepConsPvtLstPvtRf
