namespace QuickerCompiler;

/// <summary>
/// Where a parameter value is taken from, and in what order, before an error is raised.
/// </summary>
public enum ParamVariableMode
{
    /// <summary>
    /// 先看变量中是否有参数，如果有就用变量中的参数，如果没有就尝试读输入框，如果输入框也没有就报错
    /// </summary>
    UseVarOrInput = 0,

    /// <summary>
    /// 先看输入框是否有参数，如果有就用输入框中的参数，如果没有就尝试读变量，如果变量也没有就报错
    /// </summary>
    Input = 1,

    /// <summary>
    /// 只使用变量模式。先看变量中是否有参数，如果有就用变量中的参数，如果没有就报错
    /// </summary>
    UseVar = 2,

    /// <summary>
    /// 只使用传值模式。先看输入框是否有参数，如果有就用输入框中的参数，如果没有就报错
    /// </summary>
    UseVarOnly = 3
}
