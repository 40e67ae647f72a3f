/*
 * Converts a word array, supplied through StringCaseTransformationBase, into camelCase.
 */
using Microsoft.FluentUI.AspNetCore.Components;
using System.Text;

namespace ClipXform.Transformations.DevUtils;

public class ToCamelCaseTransformation : StringCaseTransformationBase
{
    public override string Name => "camelCase に変換";

    public override string Description => "テキストをキャメルケース (camelCase) に変換します。";

    public override Icon? Icon => new Icons.Regular.Size20.Rename();

    protected override string ConvertWords(string[] words)
    {
        if (words.Length == 0) return "";

        var sb = new StringBuilder();
        // The first word is lowercased entirely and each later word is capitalized. For example,
        // ["HTTP","server","ID"] becomes "http" + "Server" + "Id" = "httpServerId".
        sb.Append(words[0].ToLowerInvariant());

        for (int i = 1; i < words.Length; i++)
        {
            var word = words[i].ToLowerInvariant();
            // Empty words are skipped, because word[0] would throw on them.
            if (word.Length > 0)
            {
                sb.Append(char.ToUpperInvariant(word[0]) + word[1..]);
            }
        }
        return sb.ToString();
    }
}
