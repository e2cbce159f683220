    /*
     * Defines an attribute, allowed only on fields, that carries one string read back through
     * StringValue.
     */
    using System;

    namespace aim_dotnet
    {

        [AttributeUsage(AttributeTargets.Field)]
        class StringValueAttribute : Attribute
        {
            private string _stringValue;

            public StringValueAttribute(string value)
            {
                this.StringValue = value;
            }

            /// <summary>
            /// Protected setter: outside code can read the value but not change it.
            /// </summary>
            public string StringValue { get { return this._stringValue; } protected set { this._stringValue = value; } }
        }
    }
