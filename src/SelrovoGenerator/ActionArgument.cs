/*
 * Describes one argument of an action: its direction, whether it is optional, and the state
 * variable and UPnP data type it maps to. The XML constructor resolves the type through the
 * service's state variables. When that lookup fails, the name is tried as a UPnP type name;
 * otherwise a string-typed placeholder variable is registered in the shared collection so later
 * lookups find it.
 */
using System;
using System.Xml.Linq;
using CodeGen;
using CollectionsLibrary;

namespace SelrovoGenerator
{
    public class ActionArgument : CollectionItem
    {
        private string _camelCase;
        /// <summary>
        /// Converted once on first access and cached; the generator uses it for parameter names in
        /// the emitted code.
        /// </summary>
        public string CamelCaseName
        {
            get { return _camelCase ?? (_camelCase = CodeBlock.CamelCase(Name)); }
        }

        public bool IsOutParameter { get; private set; }
        public bool Optional { get; private set; }

        public StateVariable RelatedStateVariable { get; private set; }
        public UpnpDataType DataType { get; private set; }

        internal ActionArgument(XNode xNode, ItemsCollection<StateVariable> stateVariables)
            : base(xNode.GetValue("name"))
        {
            var direction = xNode.GetValue("direction");
            // Only "in" and "out" are accepted; any other direction, including a missing one,
            // aborts parsing with ArgumentException.
            if (direction != "out" && direction != "in")
                throw new ArgumentException(string.Format("Unexpected value : Direction [{0}]", direction));
            IsOutParameter = direction == "out";

            // Optional is true whenever GetValue returns a non-null value for "optional"; the
            // value itself is not inspected.
            Optional = (xNode.GetValue("optional") != null);

            var relatedStateVariable = xNode.GetValue("relatedStateVariable");
            if (!String.IsNullOrEmpty(relatedStateVariable))
            {
                RelatedStateVariable = stateVariables.GetByName(relatedStateVariable);
                if (RelatedStateVariable != null)
                {
                    DataType = RelatedStateVariable.DataType;
                    return;
                }
                // A relatedStateVariable that names a UPnP type such as "ui4" directly gives that
                // type, but RelatedStateVariable stays null in that case.
                if (UpnpDataType.IsUpnpType(relatedStateVariable))
                {
                    DataType = new UpnpDataType(relatedStateVariable);
                    return;
                }
            }
            else
            {
                relatedStateVariable = "EmptyVariable";
            }

            // Fallback for an unknown or missing related variable: a string variable with that
            // name, or "EmptyVariable", is added to the shared collection and used as the
            // argument's type source.
            var emptyVariable = new StateVariable(relatedStateVariable, "string");
            stateVariables.Add(emptyVariable, false);
            RelatedStateVariable = emptyVariable;
            DataType = new UpnpDataType("string");
        }

        internal ActionArgument(string name, string direction, bool optional, StateVariable stateVariable)
            : base(name)
        {
            IsOutParameter = direction == "out";
            Optional = optional;
            RelatedStateVariable = stateVariable;
            // Builds a new UpnpDataType from the variable's UPnP name rather than reusing the
            // variable's DataType object.
            DataType = new UpnpDataType(stateVariable.DataType.Upnp);
        }
    }
}
