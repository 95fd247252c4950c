/*
 * Abstract base for conditions that write argument-validation code into generated methods.
 */
using CodeGen;

namespace SelrovoGenerator
{
    internal abstract class VariableCondition
    {
        internal abstract void Generate(CodeBlock cb, UpnpDataType argumentType, string argumentName);
    }
}
