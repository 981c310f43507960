using System;

class CPITExlRepConsPvtLstPvtDf
{
    //Method........CPITExlRepConsPvtLstPvtDf (Copy constructor)
    //Description...
    //Parameters....pRhs = 
    internal CPITExlRepConsPvtLstPvtDf(CPITExlRepConsPvtLstPvtDf pRhs)
    {

    }//Copy constructor.

    //Method........CPITExlRepConsPvtLstPvtDf
    //Description...
    //Parameters....
    internal CPITExlRepConsPvtLstPvtDf()
    {

    }//CPITExlRepConsPvtLstPvtDf()
}//class CPITExlRepConsPvtLstPvtDf
