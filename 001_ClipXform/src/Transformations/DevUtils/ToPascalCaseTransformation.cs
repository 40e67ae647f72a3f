/*
 * Converts a word array, supplied through StringCaseTransformationBase, into PascalCase.
 */
using Microsoft.FluentUI.AspNetCore.Components;
using System.Text;

namespace ClipXform.Transformations.DevUtils;

public class ToPascalCaseTransformation : StringCaseTransformationBase
{
    public override string Name => "PascalCase に変換";

    public override string Description => "テキストをパスカルケース (PascalCase) に変換します。";

    public override Icon? Icon => new Icons.Regular.Size20.Rename();

    protected override string ConvertWords(string[] words)
    {
        var sb = new StringBuilder();
        foreach (var wordRaw in words)
        {
            var word = wordRaw.ToLowerInvariant();
            if (word.Length > 0)
            {
                // Each word is lowercased before its first letter is raised, so acronyms flatten:
                // ["XML","parser"] becomes "XmlParser". Empty words and an empty array add
                // nothing.
                sb.Append(char.ToUpperInvariant(word[0]) + word[1..]);
            }
        }
        return sb.ToString();
    }
}
