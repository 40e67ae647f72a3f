/*
 * Enumerates variable types with explicit numeric values; each Display attribute gives a label and
 * a sort Order that is separate from the value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuickerCompiler;

/// <summary>
/// 变量类型.
/// </summary>
public enum VarType
{
    /// <summary>
    /// Order, not the numeric value, sets display position, so Boolean (1) sorts before Number (2)
    /// and Text (10).
    /// </summary>
    [Display(Name = "文本", Order = 10)]
    Text = 0,
    [Display(Name = "数字(小数)", Order = 2)]
    Number = 1,
    [Display(Name = "布尔(是否)", Order = 1)]
    Boolean = 2,
    [Display(Name = "图片", Order = 12)]
    Image = 3,
    [Display(Name = "文本列表", Order = 21)]
    List = 4,
    [Display(Name = "时间日期", Order = 11)]
    DateTime = 6,
    /// <summary>
    /// Keyboard and Mouse are marked Obsolete, so code using them gets compiler warnings.
    /// </summary>
    [Display(Name = "键盘", Order = 41)]
    [Obsolete("未使用")]
    Keyboard = 7,
    [Display(Name = "鼠标", Order = 41)]
    [Obsolete("未使用")]
    Mouse = 8,
    [Display(Name = "选项", Order = 200)]
    Enum = 9,
    [Display(Name = "词典", Order = 22)]
    Dict = 10,
    [Display(Name = "表单", Order = 33)]
    Form = 11,
    [Display(Name = "数字(整数)", Order = 3)]
    Integer = 12,
    [Display(Name = "表格", Order = 34)]
    Table = 13,
    [Display(Name = "表单(词典)", Order = 33)]
    FormForDict = 14,
    [Display(Name = "对象(Object)", Order = 31)]
    Object = 98,
    [Display(Name = "任意类型", Order = 32)]
    Any = 99,
    /// <summary>
    /// NA and CreateVar have no Display attribute, so they carry no label or order.
    /// </summary>
    NA = 100,
    CreateVar = 101,
}
