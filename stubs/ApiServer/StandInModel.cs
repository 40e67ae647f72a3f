// Stand-in for the language model behind the AI routes. Not a model: each answer is computed from the
// request. With tools offered and the user's message last, it asks for one tool call built from that
// message; after a tool result it may hand the file that result wrote to the matching output tool, else
// it answers quoting the result; with no tools it answers text taken from the prompt, or for an image
// in the request its type, size and PNG width/height; asked for an image, it draws a PNG from the prompt.
using System.Buffers.Binary;
using System.IO.Compression;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace ApiServer;

static class StandInModel
{
    const string Mark = "[stand-in answer] ";

    public static Reply Answer(string kind, List<Msg> messages, List<string> tools, bool wantsImage = false)
    {
        if (kind == "package-app") return new Reply(PackageScript(messages), null);
        if (kind == "title") return new Reply(Title(messages), null);

        var last = messages.LastOrDefault(m => m.Role != "system");
        if (last == null) return new Reply(Mark + "(empty request)", null);
        if (tools.Count > 0 && last.Role == "user" && FirstCall(last.Text, Context(messages), tools) is { } call)
            return new Reply(null, call);
        if (last.Role == "tool") return AfterTool(messages, last, tools);
        var text = last.Image is { } image
            ? $"{Mark}{image.MimeType}, {image.Data.Length} bytes{(PngSize(image.Data) is { } size ? $", {size.Width}x{size.Height} px" : "")}: {last.Text}"
            : Mark + Between(last.Text);
        return new Reply(text, null, wantsImage ? new Media("image/png", Picture(last.Text, last.Image?.Data)) : null);
    }

    // Width and height from a PNG's IHDR chunk.
    static (int Width, int Height)? PngSize(byte[] d) =>
        d.Length >= 24 && d.AsSpan(1, 3).SequenceEqual("PNG"u8)
            ? (BinaryPrimitives.ReadInt32BigEndian(d.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(d.AsSpan(20)))
            : null;

    // An RGB PNG the size of the request's image (at most 256 px a side; 64x64 without one), in
    // bands of 8 rows coloured by the prompt's UTF-8 bytes.
    static byte[] Picture(string prompt, byte[]? image)
    {
        var (w, h) = image != null && PngSize(image) is { } s ? (Math.Clamp(s.Width, 1, 256), Math.Clamp(s.Height, 1, 256)) : (64, 64);
        var colours = Encoding.UTF8.GetBytes(prompt.Length > 0 ? prompt : "?");
        var rows = new byte[h * (1 + w * 3)];
        for (var y = 0; y < h; y++)
            for (var i = 0; i < w * 3; i++)
                rows[y * (1 + w * 3) + 1 + i] = colours[(y / 8 * 3 + i % 3) % colours.Length];
        using var png = new MemoryStream();
        png.Write([137, 80, 78, 71, 13, 10, 26, 10]);
        void Chunk(string type, byte[] data)
        {
            byte[] body = [.. Encoding.ASCII.GetBytes(type), .. data];
            var crc = 0xFFFFFFFFu;
            foreach (var b in body)
            {
                crc ^= b;
                for (var k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320u & (0u - (crc & 1)));
            }
            var number = new byte[4];
            BinaryPrimitives.WriteInt32BigEndian(number, data.Length);
            png.Write(number);
            png.Write(body);
            BinaryPrimitives.WriteUInt32BigEndian(number, ~crc);
            png.Write(number);
        }
        var header = new byte[13];
        BinaryPrimitives.WriteInt32BigEndian(header, w);
        BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), h);
        header[8] = 8; // bit depth; colour type 2 (RGB) follows
        header[9] = 2;
        Chunk("IHDR", header);
        using var deflated = new MemoryStream();
        using (var zlib = new ZLibStream(deflated, CompressionLevel.Optimal)) zlib.Write(rows);
        Chunk("IDAT", deflated.ToArray());
        Chunk("IEND", []);
        return png.ToArray();
    }

    static Call NewCall(string name, object args) =>
        new("call_" + Guid.NewGuid().ToString("N")[..24], name, JsonSerializer.Serialize(args, Wire.Json));

    // A Python string literal: JSON's escapes are valid Python ones.
    static string Py(string s) => JsonSerializer.Serialize(s, Wire.Json);

    record Ctx(string WorkingDir, string AiTempDir, List<string> Files);

    // The agent's instructions carry its folders and the data files as JSON.
    static Ctx Context(List<Msg> messages)
    {
        var ctx = new Ctx("/shared-data", "/shared-data/ai-temp", new());
        foreach (var m in messages.Where(m => m.Role is "system" or "developer"))
        {
            try
            {
                using var doc = JsonDocument.Parse(m.Text);
                var r = doc.RootElement;
                string Get(string name, string fallback) => r.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString()! : fallback;
                ctx = new Ctx(Get("workingDir", ctx.WorkingDir), Get("aiTempDir", ctx.AiTempDir),
                    Get("availableFiles", "").Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).ToList());
            }
            catch (JsonException)
            {
            }
        }
        return ctx;
    }

    static string? MentionedFile(string text, Ctx ctx) =>
        ctx.Files.OrderByDescending(f => f.Length).FirstOrDefault(f => text.Contains(f))
        ?? (Regex.Match(text, @"@([^\s@,，]+\.[A-Za-z]\w{0,4})|([A-Za-z0-9_\-]+\.[A-Za-z][A-Za-z0-9]{0,4})\b") is { Success: true } m
            ? m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value
            : null);

    static bool Has(string text, params string[] words) => words.Any(w => text.Contains(w, StringComparison.OrdinalIgnoreCase));

    static Call? FirstCall(string text, Ctx ctx, List<string> tools)
    {
        bool Offered(string name) => tools.Contains(name);
        var stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
        if (Has(text, "quicker"))
        {
            // An action asked for: one step that shows the message as a notification.
            if (Has(text, "action", "动作") && Offered("OutputQuickerAction"))
                return NewCall("OutputQuickerAction", new { json = """{"varList":[{"name":"text","type":"Text","value":""" + Py(text) + """}],"subList":[{"call":"sys:notify","input":{"msg":{"VarKey":"text"}}}]}""" });
            var fn = Regex.Match(text, @"\b\w+:\w+\b");
            if (fn.Success && Offered("GetQuickerFuncDic")) return NewCall("GetQuickerFuncDic", new { name = fn.Value });
            if (Offered("GetQuickerDic")) return NewCall("GetQuickerDic", new { });
        }
        if (Regex.IsMatch(text, "javascript|(?<![a-z])js(?![a-z])", RegexOptions.IgnoreCase) && Offered("RunJavaScript"))
        {
            return NewCall("RunJavaScript", new
            {
                code = $"const text = {Py(text)};\nreturn JSON.stringify({{ title: document.title, characters: text.length, words: text.split(/\\s+/).filter(Boolean).length }});",
                purpose = "Count the characters and words of the message in the page"
            });
        }

        var file = MentionedFile(text, ctx);
        string? output = null, ext = null;
        if (Has(text, "chart", "图表", "柱状图", "折线图", "グラフ") && Offered("OutputEChartsOptionJsonFileToUserView")) (output, ext) = ("chart", ".json");
        else if (Has(text, "html", "report", "报告", "网页", "レポート") && Offered("OutputTextFileToUserView")) (output, ext) = ("report", ".html");
        else if (Has(text, "markdown", ".md", "文档") && Offered("OutputTextFileToUserView")) (output, ext) = ("summary", ".md");
        else if (Has(text, "download", "下载", "ダウンロード") && Offered("OutputBinaryFileToUserDownload")) (output, ext) = ("counts", ".csv");
        if (!Offered("RunPython")) return null;

        var load = file != null
            ? $"""
              name = {Py(file)}
              path = next((os.path.join(r, f) for r, _, fs in os.walk({Py(ctx.WorkingDir)}) for f in fs if f == name), os.path.join({Py(ctx.WorkingDir)}, name))
              with open(path, encoding="utf-8", errors="replace") as f:
                  lines = f.read().splitlines()
              rows = [line.split(",") for line in lines if line.strip()]
              """
            : $"""
              text = {Py(text)}
              lines = [text]
              rows = [["word"]] + [[w] for w in text.split()]
              """;
        if (output == null)
        {
            var show = file != null
                ? "print(f\"{name}: {len(lines)} lines\")\nfor line in lines[:5]:\n    print(line)"
                : "print(text)";
            return NewCall("RunPython", new
            {
                code = "import os\n" + load + "\n" + show,
                purpose = file != null ? $"Count the lines of {file} and show the first ones" : "Print the message"
            });
        }

        var outPath = $"{ctx.AiTempDir.TrimEnd('/')}/{output}_{stamp}{ext}";
        var title = text.Length > 40 ? text[..40] : text;
        var write = ext switch
        {
            ".json" => $$"""
                option = {"title": {"text": {{Py(title)}}}, "tooltip": {}, "xAxis": {"type": "category", "data": [k for k, _ in counts]},
                          "yAxis": {"type": "value"}, "series": [{"type": "line" if {{(Has(text, "line", "折线") ? "True" : "False")}} else "bar", "data": [v for _, v in counts]}]}
                content = json.dumps(option, ensure_ascii=False)
                """,
            ".html" => $$"""
                table = "".join("<tr>" + "".join(f"<td>{html.escape(c)}</td>" for c in r) + "</tr>" for r in rows[:11])
                title = html.escape({{Py(title)}})
                content = f"<!doctype html><html><head><meta charset='utf-8'><title>{title}</title></head><body><h1>{title}</h1><p>{len(lines)} lines, {len(rows) - 1} records; most frequent first values: {html.escape(', '.join(f'{k} ({v})' for k, v in counts))}</p><table border='1'>{table}</table></body></html>"
                """,
            ".md" => $$"""
                width = max(len(r) for r in rows[:11])
                md = ["| " + " | ".join(r + [""] * (width - len(r))) + " |" for r in rows[:11]]
                content = "# " + {{Py(title)}} + f"\n\n{len(lines)} lines, {len(rows) - 1} records.\n\n" + "\n".join(md[:1] + ["|" + " --- |" * width] + md[1:]) + "\n"
                """,
            _ => """
                content = "value,count\n" + "".join(f"{k},{v}\n" for k, v in counts)
                """
        };
        var code = "import collections, html, json, os\n" + load + "\n"
            + "counts = collections.Counter(r[0].strip() for r in rows[1:] if r).most_common(10)\n"
            + write.Trim() + "\n"
            + $"os.makedirs({Py(ctx.AiTempDir)}, exist_ok=True)\n"
            + $"out_path = {Py(outPath)}\n"
            + "with open(out_path, \"w\", encoding=\"utf-8\") as f:\n    f.write(content)\n"
            + "print(out_path)";
        return NewCall("RunPython", new { code, purpose = $"Write {output}{ext} from {file ?? "the message"}" });
    }

    // After a RunPython call that wrote a file (its code names out_path), the file goes to the output
    // tool for its kind; any other tool result is quoted back.
    static Reply AfterTool(List<Msg> messages, Msg result, List<string> tools)
    {
        var calls = messages.Where(m => m.Role == "assistant").SelectMany(m => m.Calls).ToList();
        var call = calls.LastOrDefault(c => c.Id == result.ToolCallId) ?? calls.LastOrDefault();
        // Function results arrive JSON-encoded; a string result is quoted as its text.
        var text = result.Text;
        try { text = JsonSerializer.Deserialize<string>(text) ?? text; } catch (JsonException) { }
        if (call?.Name == "RunPython")
        {
            var code = "";
            try { code = JsonDocument.Parse(call.Arguments).RootElement.GetProperty("code").GetString() ?? ""; } catch (Exception) { }
            var path = Regex.Match(code, "out_path = \"([^\"]+)\"");
            // The code prints out_path last, so the path in the result means the file was written.
            if (path.Success && text.Contains(path.Groups[1].Value))
            {
                var tool = Path.GetExtension(path.Groups[1].Value) switch
                {
                    ".json" => "OutputEChartsOptionJsonFileToUserView",
                    ".html" or ".md" => "OutputTextFileToUserView",
                    _ => "OutputBinaryFileToUserDownload"
                };
                if (tools.Contains(tool)) return new Reply(null, NewCall(tool, new { filePath = path.Groups[1].Value }));
            }
        }
        var quoted = text.Length > 1500 ? text[..1500] + "..." : text;
        return new Reply($"{Mark}`{call?.Name ?? result.ToolName ?? "tool"}` returned:\n\n```\n{quoted}\n```", null);
    }

    // Title requests carry the user's message as {"message": ...}; the title is its first words.
    static string Title(List<Msg> messages)
    {
        var text = messages.LastOrDefault(m => m.Role == "user")?.Text ?? "";
        foreach (var m in messages)
        {
            var json = Regex.Match(m.Text, @"\{""message"":.*\}", RegexOptions.Singleline);
            if (!json.Success) continue;
            try { text = JsonDocument.Parse(json.Value).RootElement.GetProperty("message").GetString() ?? text; } catch (JsonException) { }
        }
        var words = text.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
        return string.Join(" ", words.Take(5));
    }

    // The text between the prompt's <text> (or <code>) tags, else the whole message.
    static string Between(string text)
    {
        var m = Regex.Match(text, @"<(text|code)>\s*(.*?)\s*</\1>", RegexOptions.Singleline);
        return m.Success ? m.Groups[2].Value : text;
    }

    // App-packaging requests: a script that runs on the file passed as {{INPUT_FILE}} and writes its
    // result into the folder passed as {{OUTPUT_FILE}}, named after the app in the instructions.
    static string PackageScript(List<Msg> messages)
    {
        string appName = "app", description = "";
        foreach (var m in messages.Where(m => m.Role is "system" or "developer"))
        {
            try
            {
                using var doc = JsonDocument.Parse(m.Text);
                if (doc.RootElement.TryGetProperty("appName", out var n)) appName = n.GetString() ?? appName;
                if (doc.RootElement.TryGetProperty("appDescription", out var d)) description = d.GetString() ?? "";
            }
            catch (JsonException)
            {
            }
        }
        var fileName = Regex.Replace(appName, @"[^\w\-]", "_") + "_result.txt";
        return $$$"""
            ```python
            # {{{appName.ReplaceLineEndings(" ")}}}: {{{description.ReplaceLineEndings(" ")}}}
            import os
            input_file = "{{INPUT_FILE}}"
            output_dir = "{{OUTPUT_FILE}}"
            with open(input_file, encoding="utf-8", errors="replace") as f:
                lines = f.read().splitlines()
            summary = f"{os.path.basename(input_file)}: {len(lines)} lines\n" + "\n".join(lines[:5])
            os.makedirs(output_dir, exist_ok=True)
            out_path = os.path.join(output_dir, {{{Py(fileName)}}})
            with open(out_path, "w", encoding="utf-8") as f:
                f.write(summary)
            print(summary)
            print("Saved to", out_path)
            ```
            """;
    }
}
