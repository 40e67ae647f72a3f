/*
 * Describes a fixed catalogue of step types for the AI and converts action data in both
 * directions. ParseQ maps a scheme_data.Rootobject's variables and step tree into a
 * JsonClass.Structure, and AiJson2Quicker maps such a structure back; both recurse through IfSteps
 * and ElseSteps via ToSubItem and ToStep. generateQuickerCode turns the catalogue into a lookup
 * from step key to a one-line tip and an indented JSON list of inputs and outputs.
 * RegexQuickerCode scans a URL and the page it points to for share links. All members are static;
 * the only shared data are the read-only catalogue and the compiled regex.
 */
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using QuickerCompiler;
using QuickerOpenai;

namespace DataWeaver.Services.qk;

/// <summary>
/// Converts between Quicker action data (scheme_data.Rootobject: Variables, Steps, SubPrograms)
/// and the abstract JSON the AI reads and writes (JsonClass.Structure: varList, subList), and lists
/// the step functions the AI may call.
/// </summary>
public static class Quicker
{
    /// <summary>
    /// Builds one parameter description; DefaultValue stays null unless passed, so in the catalogue
    /// only encoding and delayMs carry one.
    /// </summary>
    private static SubRange In(string key, string name, VarType type, string description, string? defaultValue = null)
        => new() { Key = key, Name = name, Type = type, Description = description, DefaultValue = defaultValue };

    /// <summary>The steps the converter can emit; each input may be a literal or a variable.</summary>
    private static readonly List<QuickerDoc> Docs =
    [
        new() { Key = "sys:assign", Name = "赋值", Description = "把一个值或表达式的结果写入变量",
            InputParams = [In("input", "值", VarType.Any, "要赋的值，以 $= 开头时按表达式计算")],
            OutputParams = [In("output", "目标变量", VarType.Any, "接收结果的变量")] },
        new() { Key = "sys:if", Name = "如果", Description = "条件为真时执行 IfSteps，否则执行 ElseSteps",
            InputParams = [In("condition", "条件", VarType.Boolean, "布尔值或表达式")] },
        new() { Key = "sys:notify", Name = "显示通知", Description = "在屏幕上显示一条提示消息",
            InputParams = [In("msg", "消息", VarType.Text, "显示的文字")] },
        new() { Key = "sys:getClipboardText", Name = "获取剪贴板文本", Description = "读取剪贴板中的文本",
            OutputParams = [In("output", "文本", VarType.Text, "剪贴板文本")] },
        new() { Key = "sys:writeClipboard", Name = "写入剪贴板", Description = "把文本写入剪贴板",
            InputParams = [In("input", "内容", VarType.Text, "要写入的文本")] },
        new() { Key = "sys:userInput", Name = "用户输入", Description = "弹出输入框让用户输入文本",
            InputParams = [In("prompt", "提示", VarType.Text, "输入框上方的提示")],
            OutputParams = [In("textValue", "输入的文本", VarType.Text, "用户输入的内容")] },
        new() { Key = "sys:readFile", Name = "读取文本文件", Description = "读取文件的全部文本",
            InputParams = [In("path", "文件路径", VarType.Text, "要读取的文件"), In("encoding", "编码", VarType.Text, "文件编码", "utf-8")],
            OutputParams = [In("content", "内容", VarType.Text, "文件文本")] },
        new() { Key = "sys:writeFile", Name = "写入文本文件", Description = "把文本写入文件（覆盖）",
            InputParams = [In("path", "文件路径", VarType.Text, "目标文件"), In("content", "内容", VarType.Text, "写入的文本")] },
        new() { Key = "sys:excelRange", Name = "读取Excel区域", Description = "读取 Excel 工作表中一个区域的数据",
            InputParams = [In("path", "文件路径", VarType.Text, "Excel 文件"), In("sheet", "工作表", VarType.Text, "工作表名称，空为第一个"), In("range", "区域", VarType.Text, "如 A1:C10")],
            OutputParams = [In("table", "数据", VarType.Table, "读取到的表格")] },
        new() { Key = "sys:run", Name = "运行或打开", Description = "运行程序或打开文件、网址",
            InputParams = [In("path", "路径或网址", VarType.Text, "要打开的目标"), In("args", "参数", VarType.Text, "命令行参数")] },
        new() { Key = "sys:delay", Name = "等待", Description = "暂停指定的毫秒数",
            InputParams = [In("delayMs", "毫秒", VarType.Integer, "等待时长", "1000")] },
    ];

    /// <summary>Step key → (tip: one-line summary, args: JSON of its inputs and outputs).</summary>
    public static Dictionary<string, (string tip, string args)> generateQuickerCode()
        => Docs.ToDictionary(d => d.Key!, d => (
            tip: $"{d.Name}：{d.Description}",
            args: JsonConvert.SerializeObject(new
            {
                input = d.InputParams.Select(p => new { p.Key, p.Name, type = p.Type.ToString(), p.Description, p.DefaultValue }),
                output = d.OutputParams.Select(p => new { p.Key, p.Name, type = p.Type.ToString(), p.Description })
            }, Formatting.Indented)));

    /// <summary>
    /// Quicker action data → the abstract JSON (result) and a short summary (showText); on bad
    /// input result is "" and showText says why.
    /// </summary>
    public static (string result, string showText) ParseQ(string json)
    {
        scheme_data.Rootobject? root;
        // Newtonsoft reports malformed text with JsonException subclasses, which become the
        // failure message here.
        try { root = JsonConvert.DeserializeObject<scheme_data.Rootobject>(json); }
        catch (JsonException ex) { return ("", "解析失败：" + ex.Message); }
        // The JSON literal null deserializes to a null root rather than throwing.
        if (root == null) return ("", "解析失败：空数据");

        // Stored integer types are printed as VarType names; an integer with no matching member
        // prints as the number itself. Only top-level Steps are converted, and SubPrograms are
        // only counted.
        var structure = new JsonClass.Structure
        {
            varList = root.Variables.Select(v => new JsonClass.Variable
            {
                name = v.Key,
                type = ((VarType)v.Type).ToString(),
                value = v.DefaultValue
            }).ToList(),
            subList = root.Steps.Select(ToSubItem).ToList()
        };
        // Counts cover top-level steps only, so one sys:if holding three nested steps counts as 1.
        var showText = $"变量 {structure.varList.Count} 个，步骤 {structure.subList.Count} 个，子程序 {root.SubPrograms.Count} 个";
        return (JsonConvert.SerializeObject(structure, Formatting.Indented), showText);
    }

    /// <summary>
    /// Copies one step and recurses into both branches, so the abstract tree keeps the step tree's
    /// shape; each input keeps both its literal value and its VarKey.
    /// </summary>
    private static JsonClass.SubItem ToSubItem(scheme_data.Step step) => new()
    {
        call = step.StepRunnerKey,
        input = step.InputParams.ToDictionary(p => p.Key, p => new JsonClass.ValueAndKey { value = p.Value.Value, VarKey = p.Value.VarKey }),
        output = new Dictionary<string, string>(step.OutputParams),
        IfSteps = step.IfSteps.Select(ToSubItem).ToList(),
        ElseSteps = step.ElseSteps.Select(ToSubItem).ToList()
    };

    /// <summary>The AI's {varList, subList} JSON → Quicker action data; "" on bad input.</summary>
    public static string AiJson2Quicker(string json)
    {
        // One try covers parsing and conversion, so a step without call anywhere in the tree,
        // which ToStep raises as JsonSerializationException, also turns the whole result into "".
        try
        {
            var structure = JsonConvert.DeserializeObject<JsonClass.Structure>(json);
            // A structure without steps counts as bad input even when it declares variables.
            if (structure?.subList == null || structure.subList.Count == 0) return "";

            // Variables with a blank name are dropped; types are parsed by name and stored as
            // integers, and each value is stored through ToString.
            var root = new scheme_data.Rootobject
            {
                Variables = (structure.varList ?? []).Where(v => !string.IsNullOrWhiteSpace(v.name)).Select(v => new QuickerCompiler.Variable
                {
                    Key = v.name,
                    Type = (int)ParseVarType(v.type),
                    DefaultValue = v.value?.ToString()
                }).ToList(),
                Steps = structure.subList.Select(ToStep).ToList()
            };
            // Written without indentation, unlike ParseQ's indented output.
            return JsonConvert.SerializeObject(root);
        }
        catch (JsonException)
        {
            return "";
        }
    }

    /// <summary>
    /// Accepts a type name in any case, e.g. "text" or "TEXT"; null or an unknown name falls back
    /// to Text. IsDefined matters because Enum.TryParse also accepts numeric strings such as "99",
    /// which would otherwise pass as an undefined value.
    /// </summary>
    private static VarType ParseVarType(string? type)
        => Enum.TryParse<VarType>(type, ignoreCase: true, out var t) && Enum.IsDefined(t) ? t : VarType.Text;

    private static scheme_data.Step ToStep(JsonClass.SubItem item)
    {
        // Every step must name its runner; throwing here aborts the whole conversion, which
        // AiJson2Quicker reports as "".
        if (string.IsNullOrWhiteSpace(item.call)) throw new JsonSerializationException("step without call");
        // Missing input, output and branch lists become empty collections; a missing input value
        // is stored as "", while VarKey stays null.
        return new scheme_data.Step
        {
            StepRunnerKey = item.call,
            InputParams = (item.input ?? []).ToDictionary(p => p.Key, p => new scheme_data.value
            {
                Value = p.Value?.value?.ToString() ?? "",
                VarKey = p.Value?.VarKey
            }),
            OutputParams = new Dictionary<string, string>(item.output ?? []),
            IfSteps = (item.IfSteps ?? []).Select(ToStep).ToList(),
            ElseSteps = (item.ElseSteps ?? []).Select(ToStep).ToList()
        };
    }

    public record ShareLink(string Url);

    private static readonly Regex ShareLinkRegex = new(@"https?://(?:www\.)?getquicker\.net/(?:Sharedaction|sharedaction)\?code=[\w-]+", RegexOptions.Compiled);

    /// <summary>
    /// Share links in the page at url (and in the url itself), in the order found; the page is
    /// skipped when it cannot be read.
    /// </summary>
    public static async Task<List<ShareLink>> RegexQuickerCode(string url, HttpClient client)
    {
        // The URL itself is scanned too, so a share link passed in directly is found even when the
        // page cannot be fetched.
        var text = url;
        // Only request failures, invalid URLs, timeouts and cancellations are swallowed, leaving
        // just the URL text to search; other exceptions reach the caller.
        try { text += "\n" + await client.GetStringAsync(url); }
        catch (Exception ex) when (ex is HttpRequestException or InvalidOperationException or TaskCanceledException or UriFormatException) { }

        // Distinct keeps the first occurrence of each exact string, so the URL's own link comes
        // first and repeats on the page collapse; links differing only in letter case stay
        // separate.
        return ShareLinkRegex.Matches(text).Select(m => m.Value).Distinct().Select(u => new ShareLink(u)).ToList();
    }
}
