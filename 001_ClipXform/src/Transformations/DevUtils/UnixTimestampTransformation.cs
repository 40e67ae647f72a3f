/*
 * Converts between Unix timestamps and date strings in either direction. CanExecute accepts
 * trimmed text that parses as a long or as a DateTime. ExecuteAsync tries the number path first
 * and turns it into a local date, and otherwise parses a DateTimeOffset and prints both second and
 * millisecond counts.
 */
using ClipXform.Models;
using Microsoft.FluentUI.AspNetCore.Components;
using System;
using System.Threading.Tasks;

namespace ClipXform.Transformations.DevUtils;

public class UnixTimestampTransformation : ITransformation
{
    public string Name => "Unixタイムスタンプ変換";

    public string Description => "Unixタイムスタンプと日時文字列を相互に変換します。";

    public ClipboardDataType ExpectedInputType => ClipboardDataType.Text;

    public ClipboardDataType OutputType => ClipboardDataType.Text;

    public Icon? Icon => new Icons.Regular.Size20.Clock();

    public bool CanExecute(ClipboardData input)
    {
        if (!input.Formats.HasFlag(ExpectedInputType) || string.IsNullOrWhiteSpace(input.TextData)) return false;

        // Trimming matches ExecuteAsync, so surrounding whitespace or newlines do not block
        // parsing.
        var text = input.TextData.Trim();

        // Case 1: Number (Unix Timestamp)
        if (long.TryParse(text, out _)) return true;

        // Case 2: Date String
        if (DateTime.TryParse(text, out _)) return true;

        // Dates are checked with DateTime.TryParse here but parsed with DateTimeOffset.TryParse in
        // ExecuteAsync, so some accepted text may still reach the final failure.
        return false;
    }

    public Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
    {
        if (!CanExecute(input) || input.TextData == null) return Task.FromResult(Result<ClipboardData>.Fail("Invalid input"));

        var text = input.TextData.Trim();

        // Case 1: Number -> Date
        if (long.TryParse(text, out var unixTime))
        {
            // 秒か、ミリ秒かを判定 (現在のUnix時間はおよそ 10^9 [秒] ~ 10^12 [ミリ秒])
            // 13桁なら確実にミリ秒、10桁なら秒
            DateTimeOffset dt;
            try
            {
                // At the 3×10^10 threshold, 1700000000 is read as seconds and 1700000000000 as
                // milliseconds. Negative values always take the seconds path.
                if (unixTime > 30_000_000_000) // 3×10^10 を超えるならミリ秒とみなす
                {
                     dt = DateTimeOffset.FromUnixTimeMilliseconds(unixTime);
                }
                else
                {
                     // FromUnixTimeSeconds throws for values below year 1; such a large negative input
                     // is reported as a failure result below.
                     dt = DateTimeOffset.FromUnixTimeSeconds(unixTime);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // Values outside the range that DateTimeOffset supports in either unit, such as a
                // huge millisecond count, end here instead of throwing.
                return Task.FromResult(Result<ClipboardData>.Fail("Timestamp is out of range"));
            }
            
            // ローカルタイムに変換して表示
            var localDt = dt.ToLocalTime();
            // The result is local wall-clock time with no offset shown. For example, 0 seconds
            // viewed in UTC+9 shows 1970-01-01 09:00:00.
            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData(localDt.ToString("yyyy-MM-dd HH:mm:ss"))));
        }

        // Case 2: Date -> Unix Time
        if (DateTimeOffset.TryParse(text, out var dateTime))
        {
            // Text without an offset is taken as local time. For example, "1970-01-01T00:00:00Z"
            // yields "0 (Seconds)" and "0 (Milliseconds)".
            var unixSeconds = dateTime.ToUnixTimeSeconds();
            var unixMillis = dateTime.ToUnixTimeMilliseconds();
            return Task.FromResult(Result<ClipboardData>.Ok(new ClipboardData($"{unixSeconds} (Seconds)\n{unixMillis} (Milliseconds)")));
        }

        // Reached only when CanExecute accepted text that DateTimeOffset.TryParse then rejects.
        return Task.FromResult(Result<ClipboardData>.Fail("Could not parse as timestamp or date"));
    }
}
