/*
 * Defines an attribute, usable only on fields, that stores one string given to its constructor and
 * exposes it through StringValue.
 */
using System;

namespace aim4_dotnet
{
    [AttributeUsage(AttributeTargets.Field)]
    class StringValueAttribute : Attribute
    {
        private String _stringValue;

        public StringValueAttribute(String value)
        {
            this.StringValue = value;
        }


        public String StringValue
        {
            get { return _stringValue; }
            // The protected setter means only the constructor or a subclass can change the stored
            // string.
            protected set { _stringValue = value; }
        }
    }
}
