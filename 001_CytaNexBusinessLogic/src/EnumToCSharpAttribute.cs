/*
 * Defines an attribute allowed only on fields, such as enum members, which carries one string set
 * by the constructor and exposed as CSharp.
 */
using System;

namespace CytaNex.BusinessLogic
{
    [AttributeUsage(System.AttributeTargets.Field)]
    public class EnumToCSharpAttribute : Attribute
    {
        private string _csharpValue;

        public EnumToCSharpAttribute(string csharp)
        {
            CSharp = csharp;
        }

        public string CSharp
        {
            get { return _csharpValue; }
            set { _csharpValue = value; }
        }
    }
}
