/*
 * Parses an S_ service description XML into state variables and actions, and later writes a
 * generated C# service class from them. Parsing runs in the constructor. State variables are read
 * first because each action is built against them, and the first get or set action found for a
 * variable becomes that variable's accessor instead of an ordinary action. Variables with a
 * condition but no set action receive a synthesized set action. Generate then emits the code for
 * each variable, the code for each action, a SetVariable switch and a constructor into
 * ServiceFiles/S<ClassName>.cs.
 */
using CollectionsLibrary;
using CodeGen;
using Selrovo;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace SelrovoGenerator
{
    public class ServiceFile : SelrovoFile
    {
        public ItemsCollection<StateVariable> StateVariables { get; private set; }
        public ItemsCollection<Action> Actions { get; private set; }

        /// <summary>
        /// Generate a virtual method to intercept SetTargetValue requests from Luup
        /// </summary>
        /// <param name="cb"></param>
        private void GenerateSetVariableMethod(CodeBlock cb)
        {
            // The emitted override has a switch that assigns the converted value to the matching
            // _m<Name> field through FromLuup<type>, where the type name comes from
            // DataType.CSharp, and returns true; unknown names return false. E.g. a variable
            // Status with C# type Boolean yields "_mStatus = FromLuupBoolean(value); return
            // true;".
            cb.Method_Begin("internal override", "SetVariable", "String name, String value", "Boolean");
            cb.Switch_Begin("name");

            foreach (var stateVariable in StateVariables.SortedItems)
            {
                cb.Switch_Case(stateVariable.Name);
                cb.InsertIndented(string.Format("_m{0} = FromLuup{1}(value); return true;",
                                                stateVariable.Name,
                                                stateVariable.DataType.CSharp));
            }
            cb.Switch_Default();
            cb.Switch_Case_Return("false");
            cb.Switch_End();

            cb.Method_End("SetVariable");
        }

        /// <summary>
        /// Emits a class &lt;ClassName&gt;Service deriving from SelrovoService in
        /// Selrovo.Generated.ServiceFiles; e.g. a ClassName of SwitchPower1 gives
        /// SwitchPower1Service in ServiceFiles/SSwitchPower1.cs. The ServiceFiles subfolder must
        /// already exist.
        /// </summary>
        internal void Generate(string generateFolder)
        {
            var cb = CodeBlock.NewCodeFile("K Brinodex Zalsavel", "2014");
            cb.Using("System");
            cb.NewLine();
            cb.Namespace_Begin("Selrovo.Generated.ServiceFiles");
            cb.Comment(string.Format("Generated from {0}", Filename));
            cb.ChildClass(string.Format("{0}Service", ClassName), "SelrovoService");

            //Generate code for each StateVariable
            if (StateVariables.Items.Any())
            {
                foreach (var stateVariable in StateVariables.Items)
                {
                    stateVariable.Generate(cb);
                }
                cb.NewLine();
            }

            //Generate ArgList, ArgGet, ArgSet classes for each Actions
            if (Actions.Items.Any())
            {
                foreach (var action in Actions.Items)
                {
                    action.Generate(cb, StateVariables);
                }
                cb.NewLine();
            }

            GenerateSetVariableMethod(cb);

            // The generated constructor only forwards engine, deviceId and serviceId to the
            // SelrovoService base constructor.
            cb.Constructor_Begin("public", string.Format("{0}Service", ClassName), "SelrovoEngine engine, UInt32 deviceId, String serviceId", "base(engine, deviceId, serviceId)");
            cb.NewLine();
            cb.Constructor_End();

            cb.Class_End();
            cb.Namespace_End();
            cb.WriteToFile(Path.Combine(generateFolder, "ServiceFiles", string.Format("S{0}.cs", ClassName)));
        }

        private void ParseServiceFile(XDocument serviceFile)
        {
            Debug.Assert(serviceFile != null, "serviceFile != null");
            Debug.Assert(serviceFile.Root != null, "serviceFile.Root != null");

            // This collection must be filled before actions are built, because every Action is
            // constructed against it. Comment nodes under serviceStateTable are skipped, and every
            // other child node becomes a StateVariable.
            StateVariables = new ItemsCollection<StateVariable>();
            foreach (var stateTableNode in serviceFile.Root.GetChildren("serviceStateTable")
                                                           .Where(childNode => childNode.NodeType != XmlNodeType.Comment))
            {
                StateVariables.Add(new StateVariable(stateTableNode), ignoreDuplicate: false);
            }

            Actions = new ItemsCollection<Action>();
            foreach (var action in serviceFile.Root.GetChildren("actionList")
                                                   .Where(childNode => childNode.NodeType != XmlNodeType.Comment)
                                                   .Select(childNode => new Action(childNode, StateVariables)))
            {
                // The first action for which IsGetAction holds becomes its variable's GetMethod,
                // and the first for which IsSetAction holds becomes its SetMethod; neither is
                // added to Actions. A second such action for the same variable falls through and
                // is kept as an ordinary action.
                if (action.IsGetAction())
                {
                    //Get(Property) action doesn't have any arguments
                    if (action.FirstArgument.RelatedStateVariable.GetMethod == null)
                    {
                        action.FirstArgument.RelatedStateVariable.GetMethod = action;
                        continue;
                    }
                }
                else if (action.IsSetAction())
                {
                    //Set(Property) action
                    if (action.FirstArgument.RelatedStateVariable.SetMethod == null)
                    {
                        action.FirstArgument.RelatedStateVariable.SetMethod = action;
                        continue;
                    }
                }

                Actions.Add(action, ignoreDuplicate: false);
            }

            //Some services does not have setTargetValue action, like Security_Sensor1
            //but has stateVariables with <condition> "Has invalid values (e.g. -1) incase of no data/timeout"
            foreach (var stateVariable in StateVariables.SortedItems)
            {
                if(stateVariable.SetMethod != null || stateVariable.Condition == null)
                    continue;

                //Create a fake Action for Set<Property>(<DataType> <PropertyName>)
                var actionArguments = new ItemsCollection<ActionArgument>();
                var actionArgument = new ActionArgument(string.Format("new{0}", stateVariable.Name), "in", false, stateVariable);
                actionArguments.Add(actionArgument, ignoreDuplicate: false);

                stateVariable.SetMethod = new Action(string.Format("Set{0}", stateVariable.Name), actionArguments);
            }
        }

        internal ServiceFile(string filename)
            : base(filename)
        {
            // Names without the S_ prefix and .xml extension are rejected before any XML is read.
            if (SelrovoFiles.TypeOfSelrovoFile(filename) != SelrovoFiles.Types.ServiceFile)
                throw new InvalidOperationException(
                    string.Format("[{0}] is not a Service File! Expecting S_*.xml", FullFilename));

            try
            {
                ParseServiceFile(XDocument.Load(FullFilename));
            }
            catch (XmlException)
            {
                // A parse error is rethrown as a new XmlException with only a generic message and
                // no inner exception.
                throw new XmlException("Could not parse Xml file!");
            }
        }
    }
}
