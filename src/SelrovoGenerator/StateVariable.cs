using System.Linq;
using CodeGen;
using Selrovo;

namespace SelrovoGenerator
{
    /// <summary>
    /// Represent a State Variable.
    /// </summary>
    /// <remarks>
    /// There are two sources for State Variables. When the generator is parsing
    /// a S Description file it parses the state variables listed under
    /// a &lt;serviceStateTable&gt; tag.
    /// After it parses the Get Actions in the SD file, it makes a list of state variable
    /// names that are defined by argument definition of those Get Actions. Therefore 
    /// all of those state variables may not occur in the state variable table.
    /// 
    /// After parsing the SD file, generator requests Luup (Luup.Request) for a USER_DATA XML.
    /// Luup gathers this data based on all its implementation files, and reports
    /// only the State Variables that it has a root table for implementation file.
    /// The State Variables that are reported by User Data, but were not in any of
    /// the other lists, will be assumed as Unknow (Runtime saved) State Variables.
    /// </remarks>
    public class StateVariable : SelrovoCollectionItem
    {
        /// <summary>
        /// Cache for GetMethodName. It is filled on first read, so a GetMethod assigned after that
        /// read does not change the generated name.
        /// </summary>
        private string _getMethodName;

        private bool m_sendEvents;
        public bool SendEvents
        {
            get { return m_sendEvents; }
            set { m_sendEvents = value; }
        }

        private bool m_allowRepeats;
        public bool AllowRepeats
        {
            get { return m_allowRepeats; }
            set { m_allowRepeats = value; }
        }

        private string m_defaultValue;
        public string DefaultValue
        {
            get { return m_defaultValue; }
            set { m_defaultValue = value; }
        }

        private string m_shortCode;
        public string ShortCode
        {
            get { return m_shortCode; }
            private set { m_shortCode = value; }
        }

        private UpnpDataType m_dataType;
        public UpnpDataType DataType
        {
            get { return m_dataType; }
            private set { m_dataType = value; }
        }

        private VariableCondition m_condition;
        internal VariableCondition Condition
        {
            get { return m_condition; }
            private set { m_condition = value; }
        }

        private Action m_getMethod;
        public Action GetMethod
        {
            get { return m_getMethod; }
            set { m_getMethod = value; }
        }

        private Action m_setMethod;
        public Action SetMethod
        {
            get { return m_setMethod; }
            set { m_setMethod = value; }
        }

        /// <summary>
        /// This is GetMethod's name when a Get action was attached, otherwise "Get&lt;Name&gt;".
        /// For example, Level gives GetLevel.
        /// </summary>
        private string GetMethodName
        {
            get
            {
                return _getMethodName ?? (_getMethodName = 
                    (GetMethod == null) ? string.Format("Get{0}", Name) : GetMethod.Name);
            }
        }

        /// <summary>
        /// The generated property returns the cached _m&lt;Name&gt; when set, and only otherwise
        /// calls the get method, which queries the engine. String types test the reference with ??,
        /// and other types test HasValue. Once cached, the value changes only through SetVariable,
        /// the set method or a direct get call.
        /// </summary>
        private void GeneratePropertyGet(CodeBlock cb)
        {
            cb.PrivateMember(DataType.Nullable, Name);
            cb.NewLine();
            cb.Insert(string.Format("public {0} {1}", DataType.CSharp, Name));
            cb.Begin_Block();
            cb.Begin_Get();
            cb.Insert(DataType.IsString ? string.Format("return _m{0} ?? {1}();", Name, GetMethodName) 
                                        : string.Format("return _m{0}.HasValue ? _m{0}.Value : {1}();", Name, GetMethodName));
            cb.End_Get();
            cb.End_Block();
            cb.NewLine();
        }

        /// <summary>
        /// The get method is always emitted, even without a Get action, so the generated property
        /// always has a method to fall back on.
        /// </summary>
        private void GenerateGetMethod(CodeBlock cb)
        {
            if (GetMethod == null)
            {
                cb.Comment(new[]{
                    "WARNING: Service Description File does not contain any Get Action with a",
                    "argument related to this State Variable.",
                    "",
                    "This may be due to a typo while defining the Get Action or state variable.",
                    "This may also be intentional. Code generator assumes this was a mistake and",
                    "generates this Get Action.",
                });
            }
            cb.Action_Begin(GetMethodName, "", DataType.CSharp);
            cb.Insert(string.Format("_m{0} = FromLuup{1}(Engine.Luup_VariableGet(base.DeviceId, base.ServiceId, \"{0}\"));", Name, DataType.CSharp));
            cb.NewLine();
            // For a non-string type, .Value throws in the generated code if FromLuup<type>
            // returned null.
            cb.Insert(string.Format("return _m{0}{1};", Name, DataType.IsString ? "" : ".Value"));
            cb.Action_End(GetMethodName);
        }

        /// <summary>
        /// Without a SetMethod, no setter is generated and the variable can only be read.
        /// </summary>
        private void GenerateSetMethod(CodeBlock cb)
        {
            if (SetMethod == null)
                return;

            var actionName = SetMethod.Name;
            var argumentName = SetMethod.FirstArgument.Name;
            var argumentCamelName = SetMethod.FirstArgument.CamelCaseName;

            // The C# parameter uses the camel-case name, while the request below uses the
            // argument's own name from the description.
            cb.Action_Begin(actionName, string.Format("{0} {1}", DataType.CSharp, argumentCamelName), "String");
            if (DataType.IsString)
            {
                cb.CheckNullOrEmptyStringParameter(argumentCamelName);
            }

            if (Condition != null)
            {
                Condition.Generate(cb, DataType, argumentCamelName);
            }

            cb.Insert(string.Format("return Engine.Luup_CallAction(base.DeviceId, base.ServiceId, \"{0}\",", actionName));
            // {{0}} becomes a literal {0} in the generated code, giving
            // String.Format("newLevel={0}", ToLuup(_mLevel = newLevel)). The cache is assigned
            // before the engine call runs, whatever that call returns.
            cb.InsertIndented(string.Format("String.Format(\"{0}={{0}}\", ToLuup(_m{1} = {2})));", argumentName, Name, argumentCamelName));
            cb.Action_End(actionName);
        }

        internal void Generate(CodeBlock cb)
        {
            System.Diagnostics.Debug.Assert(Name != null, "actionName != null");
            System.Diagnostics.Debug.Assert(cb != null, "cb != null");
            System.Diagnostics.Debug.Assert(DataType.CSharp != null, "DataType.CSharp != null");

            cb.Region_Begin(string.Format("{0} : {1};", Name, DataType.CSharp));

            if (!FromDescription)
            {
                cb.Comment(new[] { 
                    "WARNING: This state variable was not defined in the Service Description file.",
                    "However it was referenced by one or more Actions as their related state variable.",
                    "Or it was returned by Vera in USER_DATA xml.",
                    "This may be due to a typo in RelatedStateVariable definition or missing State Variable."
                });
            }
            GeneratePropertyGet(cb);
            GenerateSetMethod(cb);
            GenerateGetMethod(cb);
            cb.Region_End("");
        }

        /// <summary>
        /// Contructor used when a_StateVars table(XML document) has State Variable definition. 
        /// </summary>
        internal StateVariable(System.Xml.Linq.XNode xNode)
            : base(xNode.GetValue("name"))
        {
            // The sendEvents attribute comes first. When it is absent or empty, a
            // sendEventsAttribute child element is used instead.
            var sendEventsAttributeAsStr = xNode.Attributes("sendEvents");
            if (string.IsNullOrEmpty(sendEventsAttributeAsStr))
            {
                sendEventsAttributeAsStr = xNode.GetValue("sendEventsAttribute");
            }
            // Only the exact lowercase "yes" gives true. "Yes" or "1" give false.
            SendEvents = sendEventsAttributeAsStr == "yes";
            AllowRepeats = xNode.Attributes("allowRepeats") == "yes";
            DefaultValue = xNode.GetValue("defaultValue");
            ShortCode = xNode.GetValue("shortCode");
            DataType = new UpnpDataType(xNode.GetValue("dataType"));
            //Only one of them may exist but anyway we'll check both.
            if (xNode.GetChildren("allowedValueList").Any())
            {
                Condition = new AllowedValueList(xNode);
            }
            // When both elements are present, the range is assigned last and replaces the list.
            if (xNode.GetChildren("allowedValueRange").Any())
            {
                Condition = new AllowedValueRange(xNode);
            }
            // The Get and Set actions are attached later, while ServiceFile parses the action
            // list.
            GetMethod = null;
            SetMethod = null;
        }

        /// <summary>
        /// Contructor used when a SV appears but not in a_StateVarta table
        /// </summary>
        /// <param name="name"></param>
        /// <param name="dataType"></param>
        internal StateVariable(string name, string dataType)
            : base(name)
        {
            // A false value here makes Generate emit the "not defined in the Service Description
            // file" warning.
            FromDescription = false;
            DataType = new UpnpDataType(dataType);
            GetMethod = null;
            SetMethod = null;
        }
    }
}
