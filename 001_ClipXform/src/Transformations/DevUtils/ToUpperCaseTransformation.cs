/*
 * Converts a word array, supplied through StringCaseTransformationBase, into upper-case words
 * joined by underscores.
 */
using ClipXform.Models;
using Microsoft.FluentUI.AspNetCore.Components;
using System;
using System.Linq;

namespace ClipXform.Transformations.DevUtils;

public class ToUpperCaseTransformation : StringCaseTransformationBase
{
    public override string Name => "UPPER_CASE に変換";

    public override string Description => "テキストをアッパースネークケース (UPPER_CASE) に変換します。";

    public override Icon? Icon => new Icons.Regular.Size20.Rename();

    protected override string ConvertWords(string[] words)
    {
        // For example, ["max","Value"] becomes "MAX_VALUE". An empty array gives "".
        return string.Join("_", words.Select(w => w.ToUpperInvariant()));
    }
}
