/*
 * Collects the text of each child that GetChildren("allowedValueList") returns, then writes a
 * switch into the generated method that accepts any listed value and throws
 * ArgumentOutOfRangeException for anything else.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CodeGen;

namespace SelrovoGenerator
{
    internal class AllowedValueList : VariableCondition
    {
        private readonly List<string> _allowedValues;
        private IEnumerable<string> AllowedValues { get { return _allowedValues.ToArray(); } }

        internal override void Generate(CodeBlock cb, UpnpDataType argumentType, string argumentName)
        {
            // Non-string arguments are switched on their ToString() text, because the listed
            // values are stored only as strings.
            cb.Switch_Begin(argumentName + (argumentType.IsString ? "" : ".ToString()"));
            foreach (var allowedValue in AllowedValues)
            {
                cb.Switch_Case(allowedValue);
            }
            // All listed cases share this single break, so any matching value passes validation.
            cb.Switch_Case_Break();
            cb.NewLine();
            cb.Switch_Default();
            cb.ThrowException("ArgumentOutOfRangeException", argumentName);
            cb.Switch_End();
            cb.NewLine();
        }

        internal AllowedValueList(XNode xNode)
        {
            _allowedValues = new List<string>();
            foreach (var allowedItem in xNode.GetChildren("allowedValueList"))
            {
                _allowedValues.Add(((XElement) allowedItem).Value);
            }
        }
    }
}
