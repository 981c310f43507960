using System;

enum EDataFieldFormType
{
}//enum EDataFieldFormType
