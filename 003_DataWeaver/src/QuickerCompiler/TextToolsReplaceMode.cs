namespace QuickerCompiler;
/// <summary>
/// 进程-替换文本的方式
/// </summary>
public enum TextToolsReplaceMode
{
    /// <summary>
    /// 放回到输入框内（替换选中的部分）
    /// </summary>
    ReplaceSelected,

    /// <summary>
    /// 替换全部
    /// </summary>
    ReplaceAll,

    /// <summary>
    /// 追加到结尾
    /// </summary>
    Append,

    /// <summary>
    /// 追加到结尾并添加分号
    /// </summary>
    AppendWithSemicolon,

    /// <summary>
    /// 追加到结尾并添加换行符
    /// </summary>
    AppendWithNewline,

    /// <summary>
    /// 追加到结尾并添加逗号
    /// </summary>
    AppendWithComma
}
