using System;

namespace CalvaTia.Math
{
    public enum Type
    {
        Variable,
        Value,
        Operator,
        Function,
        Result,
        Bracket,
        Comma,
        Error
    }

    // defines a delegate that is responsible for evaluating functions
    public delegate Symbol EvaluateFunctionDelegate(string name, params object[] args);
}
