/*
 * Models one service action, built either from its XML description or from a name plus an argument
 * collection, and emits a C# wrapper method for it through a CodeBlock. The argument collection is
 * the only source of state: the in and out lists are filtered from it on first access and cached,
 * and the Get/Set checks and code generation all read it. Generate first sanitises the method name
 * with GetMethodName and builds the parameter list. It then emits null checks, any out-argument
 * handling, and finally an Engine.Luup_CallAction call that passes each argument as a "Name=value"
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Text;
using CodeGen;
using CollectionsLibrary;

namespace SelrovoGenerator
{
    /// <summary>
    /// FromDescription is inherited and stays true for actions parsed from XML; the
    /// name-and-arguments constructor clears it.
    /// </summary>
    public class Action : SelrovoCollectionItem
    {
        #region Public Properties
        public String ActionName
        {
            get { return Name; }
        }

        private readonly ItemsCollection<ActionArgument> _arguments;
        public ActionArgument[] Arguments
        {
            get { return _arguments.Items; }
        }

        /// <summary>
        /// Computed once on first access and then cached, so arguments added to _arguments
        /// afterwards are not reflected here.
        /// </summary>
        private List<ActionArgument> _outArguments;
        public List<ActionArgument> OutArguments
        {
            get
            {
                return _outArguments ??
                       (_outArguments = _arguments.Items.Where(argument => argument.IsOutParameter).ToList());
            }
        }

        /// <summary>
        /// Holds every argument whose IsOutParameter is false, filtered and cached the same way as
        /// OutArguments.
        /// </summary>
        private List<ActionArgument> _inArguments;
        public List<ActionArgument> InArguments
        {
            get
            {
                return _inArguments ??
                       (_inArguments = _arguments.Items.Where(argument => !argument.IsOutParameter).ToList());
            }
        }

        public ActionArgument FirstArgument
        {
            get { return _arguments.FirstItem(); }
        }
        #endregion

        #region Generic Methods
        /// <summary>
        /// True only for an accessor shape: the name starts with "Get" and there is exactly one
        /// argument, which is an out argument tied to a state variable. GetLevel(out Level) bound
        /// to a Level variable qualifies; the same method with a second argument does not.
        /// </summary>
        public bool IsGetAction()
        {
            return ActionName.StartsWith("Get") &&
                   _arguments.Count() == 1 &&
                   FirstArgument.IsOutParameter &&
                   FirstArgument.RelatedStateVariable != null;
        }

        /// <summary>
        /// Mirror of IsGetAction: the name starts with "Set" and there is exactly one argument,
        /// which is an in argument tied to a state variable.
        /// </summary>
        public bool IsSetAction()
        {
            return ActionName.StartsWith("Set") &&
                   _arguments.Count() == 1 &&
                   !FirstArgument.IsOutParameter &&
                   FirstArgument.RelatedStateVariable != null;
        }
        #endregion

        #region Generator Functionality
        /// <summary>
        /// Builds a readable signature from UPnP type names rather than C# types, for example
        /// "SetTarget(boolean newTargetValue)"; with no arguments it yields "Name()".
        /// </summary>
        internal String GetSignature()
        {
            StringBuilder sb = new StringBuilder(string.Format("{0}(", ActionName));
            bool isFirst = true;
            foreach (ActionArgument argument in _arguments.Items)
            {
                sb.AppendFormat("{0}{1} {2}", isFirst ? "" : ", ", argument.DataType.Upnp, argument.Name);
                isFirst = false;
            }
            sb.Append(")");

            return sb.ToString();
        }

        private static string GetMethodName(string actionName, ItemsCollection<StateVariable> stateVariables)
        {
            var sb = new StringBuilder();

            if (actionName.Contains('/'))
            {
                sb.Append("[Action ActionName contains '/'!]");
                while (actionName.Contains('/'))
                {
                    actionName = actionName.Replace('/', '_');
                }
            }

            if (!char.IsLetter(actionName[0]))
            {
                sb.Append("[Action ActionName does not start with a letter!]");
                actionName = actionName.Insert(0, "Action_");
            }

            // This check runs after the earlier renames, so the collision test uses the already
            // adjusted name.
            if (stateVariables.GetByName(actionName) != null)
            {
                sb.Append("[Action ActionName collides with ActionName of a State Variable!]");
                actionName = actionName.Insert(0, "Action_");
            }

            // Renamed because a method with this name would clash with the object finalizer in the
            // generated class.
            if (actionName == "Finalize")
            {
                sb.Append("[Action ActionName collides with a C# reserved word!]");
                actionName = actionName.Insert(0, "Action_");
            }

            return sb.Length > 0 ? string.Format("/* WARNING: {0} */ {1}", sb, actionName) : actionName;
        }

        /// <summary>
        /// Emits the complete wrapper method: the signature, string argument checks, out-argument
        /// handling, and then the Luup call. The stateVariables collection is used only for name
        /// collision checks.
        /// </summary>
        internal void Generate(CodeBlock cb, ItemsCollection<StateVariable> stateVariables)
        {
            if (!FromDescription)
            {
                cb.Comment("WARNING: This action was not defined in the service file.",
                    "However it was referenced in Actions Luup request or USER_DATA.");
            }
            String methodName = GetMethodName(ActionName, stateVariables);
            // Exactly one out argument becomes the method's return value. With zero or several,
            // out arguments stay in the parameter list as "out" parameters. For example, one
            // string in argument plus one ui4 out argument produces a method that returns UInt32
            // and takes a single String parameter.
            var hasOutParameters = OutArguments.Count == 1;
            var passParameters = !hasOutParameters;
            var hasArguments = _arguments.Count() != 0;
            var parametersDefinition = new StringBuilder();
            if (hasArguments)
            {
                var isFirstParameter = true;
                foreach (ActionArgument argument in _arguments.Items)
                {
                    if (hasOutParameters && argument.IsOutParameter) continue; // It is returned instead.

                    // Optional arguments use the nullable C# type, so callers can pass null to
                    // omit them; String stays String.
                    parametersDefinition.Append(String.Format("{0}{1}{2} {3}", isFirstParameter ? "" : ", ",
                        (argument.IsOutParameter && passParameters) ? "out " : "", argument.Optional ? argument.DataType.Nullable : argument.DataType.CSharp,
                        argument.CamelCaseName));
                    isFirstParameter = false;
                }
            }

            cb.Action_Begin(methodName, parametersDefinition.ToString(),
                hasOutParameters ? OutArguments.First().DataType.CSharp : null);

            if (hasArguments)
            {
                // Check for empty values
                foreach (ActionArgument argument in InArguments.Where(argument =>
                    argument.DataType.IsString &&
                    !argument.Optional))
                {
                    cb.CheckNullOrEmptyStringParameter(argument.CamelCaseName);
                }

                if (OutArguments.Any())
                {
                    cb.Comment(
                        "WARNING: This version of code generator does not know how to generate Http Luup requests with out variables.",
                        "Below generated code may not function properly!", "");
                    if (hasOutParameters)
                    {
                        // Opens a wrapping FromLuup<Type>( call around the Luup call emitted
                        // below; the "))" suffix added later closes both calls.
                        cb.Insert(String.Format("return FromLuup{0}(",
                            OutArguments.First().DataType.CSharp));
                    }
                    else
                    {
                        // C# requires every out parameter to be assigned before the method
                        // returns, so each one is emitted with default(T).
                        foreach (ActionArgument argument in OutArguments)
                        {
                            cb.Insert(String.Format("{0} = default({1});", argument.CamelCaseName,
                                argument.Optional ? argument.DataType.Nullable : argument.DataType.CSharp));
                        }
                        cb.NewLine();
                    }
                }
            }

            if (hasArguments)
            {
                // Each remaining argument is appended as String.Format("Name={0}", ToLuup(value)).
                // An optional argument first emits a null test that sends an empty string instead.
                cb.Insert(String.Format("Engine.Luup_CallAction(base.DeviceId, base.ServiceId, \"{0}\"", ActionName));

                foreach (ActionArgument argument in _arguments.Items)
                {
                    // The returned out argument is skipped here as well, which keeps the call's
                    // arguments in line with the parameter list built above.
                    if (hasOutParameters && argument.IsOutParameter) continue;

                    var sb = new StringBuilder(", ");
                    if (argument.Optional)
                        sb.AppendFormat("{0} == null ? \"\" : ", argument.CamelCaseName);

                    sb.AppendFormat(@"String.Format(""{0}={{0}}"", ToLuup({1}))", argument.Name, argument.CamelCaseName);

                    cb.InsertIndented(sb.ToString());
                }

                cb.InsertIndented(hasOutParameters ? ")); // Engine.Luup_CallAction" : "); // Engine.Luup_CallAction");
            }
            else
            {
                // Without arguments the whole call fits on one statement, so no closing suffix is
                // needed.
                cb.Insert(String.Format("Engine.Luup_CallAction(base.DeviceId, base.ServiceId, \"{0}\");", ActionName));
            }

            cb.Action_End(methodName);
        }
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Reads the action name from the node's "name" value and turns each argumentList child
        /// into an ActionArgument. Resolving an argument can add placeholder entries to
        /// stateVariables.
        /// </summary>
        internal Action(XNode xNode, ItemsCollection<StateVariable> stateVariables)
            : base(xNode.GetValue("name"))
        {
            _arguments = new ItemsCollection<ActionArgument>();
            // An action without arguments keeps an empty collection, so Arguments and the derived
            // lists are empty rather than null.
            if (!xNode.GetChildren("argumentList").Any()) return;

            foreach (XNode argumentList in xNode.GetChildren("argumentList"))
            {
                _arguments.Add(new ActionArgument(argumentList, stateVariables), false);
            }
        }

        /// <summary>
        /// Used for actions seen only at runtime, not in a service file; clearing FromDescription
        /// makes Generate emit a warning comment.
        /// </summary>
        internal Action(string name, ItemsCollection<ActionArgument> arguments) : base(name)
        {
            FromDescription = false;
            _arguments = arguments;
        }
        #endregion
    }
}
