/*
 * Calls each output tool of SessionTools as the AI would, naming files by /shared-data paths, and
 * checks what each appends to the reply cell's outputs. Eight calls give seven outputs, because
 * the missing file adds none while the bad Quicker JSON adds an error output.
 */
using DataWeaver.Models;
using DataWeaver.Services;

namespace DataWeaver.Tests;

/// <summary>The agent's output tools: what each one writes into the reply it runs for.</summary>
public class OutputToolsTests
{
    [Fact]
    public async Task Output_tools_write_html_markdown_chart_download_and_quicker_items_to_the_session()
    {
        var storage = new FileSystemStorageService();
        var historyDir = Path.Combine(Path.GetTempPath(), "dw-tools-" + Guid.NewGuid().ToString("N"));
        var st = new SessionState("s1", historyDir, historyDir, storage);
        // Tag "Out" marks the reply cell. The tools get its id and write into its Outputs.
        var outCell = new NotebookCell { Tag = "Out" };
        st.Cells.Add(outCell);
        var tools = new SessionTools(st, outCell.Id, new PyodidePythonService(), new WebViewJavaScriptService(), storage, () => { }, st.SaveToDiskAsync, default);
        // The AI names files as "/shared-data/...": the shared-data folder beside the program.
        var dir = Path.Combine(AppPaths.GetSharedDataDir(), "ai-temp", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // Writes the file under the real shared-data folder and returns the path the AI would use
        // for it.
        string Ai(string name, string content)
        {
            File.WriteAllText(Path.Combine(dir, name), content);
            return $"/shared-data/ai-temp/{Path.GetFileName(dir)}/{name}";
        }

        Assert.Equal("输出成功", await tools.OutputTextFileToUserView(Ai("report.html", "<html><body><h1>Q1 & Q2</h1></body></html>")));
        Assert.Equal("输出成功", await tools.OutputTextFileToUserView(Ai("summary.md", "# Sales\n\n| a | b |\n| --- | --- |\n| 1 | 2 |")));
        Assert.Equal("输出成功", await tools.OutputEChartsOptionJsonFileToUserView(Ai("chart.json", "{\"series\":[{\"type\":\"bar\",\"data\":[1,2]}]}")));
        var csv = Ai("counts.csv", "value,count\n");
        // The download tool's reply is not checked, only the output it adds.
        await tools.OutputBinaryFileToUserDownload(csv);
        await tools.OutputBinaryFileToUserDownload(Ai("plot 1.png", "png"));
        // A missing file is reported in the reply and adds no output.
        Assert.Equal("文件不存在", await tools.OutputTextFileToUserView("/shared-data/ai-temp/none.html"));
        await tools.OutputQuickerAction("""{"varList":[{"name":"t","type":"Text","value":"hi"}],"subList":[{"call":"sys:notify","input":{"msg":{"VarKey":"t"}}}]}""");
        // Unparsable JSON gives a reply starting with ERROR.
        Assert.StartsWith("ERROR", await tools.OutputQuickerAction("not json"));

        var o = outCell.Outputs;
        Assert.Equal(7, o.Count);
        // A whole HTML page goes into a sandboxed frame, encoded; markdown is rendered in place.
        Assert.Contains("class=\"ai-sandboxed-iframe\" srcdoc=\"&lt;html&gt;&lt;body&gt;&lt;h1&gt;Q1 &amp; Q2", o[0].Html);
        Assert.Contains("<h1 id=\"sales\">Sales</h1>", o[1].Html);
        Assert.Contains("<td>2</td>", o[1].Html);
        Assert.Equal("{\"series\":[{\"type\":\"bar\",\"data\":[1,2]}]}", o[2].ChartOptionJson);
        // Downloads keep the full host path and the file's own name.
        Assert.Equal((csv, "counts.csv"), (o[3].DownloadPath, o[3].DownloadFileName));
        // Images become img tags under the /_vfs/ prefix, with the space in the name encoded as
        // %20.
        Assert.Matches("<img src=\"/_vfs/+shared-data/ai-temp/[0-9a-f]+/plot%201.png\"", o[4].Html);
        // The Quicker item carries its data HTML-encoded in an attribute.
        Assert.Contains("data-quicker-clipboard=\"{&quot;", o[5].Html);
        Assert.True(o[6].IsError);
    }
}
