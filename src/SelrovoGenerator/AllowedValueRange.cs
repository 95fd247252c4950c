/*
 * Keeps the minimum and maximum read from an XML node as strings and, for numeric arguments,
 * writes an if into the generated method that throws ArgumentOutOfRangeException when the argument
 * is out of range. A bound that IsMinValue or IsMaxValue reports as the type's extreme is not
 * tested.
 */
using System;
using System.Xml.Linq;
using CodeGen;

namespace SelrovoGenerator
{
    internal class AllowedValueRange : VariableCondition
    {
        private string m_minimum;
        private string Minimum
        {
            get { return m_minimum; }
            set { m_minimum = value; }
        }

        private string m_maximum;
        private string Maximum
        {
            get { return m_maximum; }
            set { m_maximum = value; }
        }

        internal override void Generate(CodeBlock cb, UpnpDataType argumentType, string argumentName)
        {
            // Non-numeric types get no range check at all.
            if (argumentType.IsNumeric == false)
                return;

            var minVal = argumentType.IsMinValue(Minimum);
            var maxVal = argumentType.IsMaxValue(Maximum);
            if (minVal == true && maxVal == true)
                return;

            // For example, a type-extreme minimum with maximum 100 emits only the test "arg >
            // 100".
            if (minVal)
            {
                cb.If(string.Format("{1} > {0}", Maximum, argumentName));
            }
            else if (maxVal)
            {
                cb.If(string.Format("{1} < {0}", Minimum, argumentName));
            }
            else
            {
                cb.If(string.Format("({2} < {0}) || ({2} > {1})", Minimum, Maximum, argumentName));
            }
            cb.ThrowException("ArgumentOutOfRangeException", argumentName);
            cb.NewLine();
        }

        internal AllowedValueRange(XNode xNode)
        {
            // The bounds are pasted verbatim into the generated comparison text.
            Minimum = xNode.GetValue("minimum");
            Maximum = xNode.GetValue("maximum");
        }
    }
}
