/*
 * Saves a clipboard image to a file the user picks in a Windows Forms save dialog and returns the
 * saved path. The image comes from ImageData or, failing that, from ImageFilePath, and is copied
 * into a fresh Bitmap that this method owns and disposes in the finally block. Because the dialog
 * needs a single-threaded apartment, it runs on its own thread and reports the chosen path through
 * a TaskCompletionSource that ExecuteAsync awaits. The chosen file extension then picks the
 * encoder.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.FluentUI.AspNetCore.Components;
using Icon = Microsoft.FluentUI.AspNetCore.Components.Icon;

namespace ClipXform.Transformations
{
    /// <summary>
    /// 画像としてファイルに保存する変換
    /// </summary>
    public class SaveAsImageTransformation : ITransformation
    {
        public string Name => "画像ファイルとして保存";
        public string Description => "画像をファイルに保存します (PNG, BMP, JPG)";
        public ClipboardDataType ExpectedInputType => ClipboardDataType.Image;
        public ClipboardDataType OutputType => ClipboardDataType.Text | ClipboardDataType.FilePaths;
        public Icon Icon => new Icons.Regular.Size20.Save();

        public bool CanExecute(ClipboardData input)
        {
            // Either in-memory image data or a non-empty file path is enough to be offered; the
            // file's existence is only checked during execution.
            return input.Formats.HasFlag(ExpectedInputType) && 
                   (input.ImageData is not null || !string.IsNullOrEmpty(input.ImageFilePath));
        }

        public async Task<Result<ClipboardData>> ExecuteAsync(ClipboardData input)
        {
            if (!CanExecute(input))
            {
                return Result<ClipboardData>.Fail("画像データが見つかりません。");
            }

            System.Drawing.Image? imageToSave = null;
            bool disposeImage = false;

            try 
            {
                if (input.ImageData is not null)
                {
                    // Copies the clipboard image so the dispose in finally never touches the
                    // caller's object.
                    imageToSave = new Bitmap(input.ImageData);
                    disposeImage = true;
                }
                else if (!string.IsNullOrEmpty(input.ImageFilePath) && File.Exists(input.ImageFilePath))
                {
                    // ファイルをロックしないようストリーム経由で読み込み、ストリームに依存しないコピーを作る
                    using var stream = new FileStream(input.ImageFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                    using var loaded = new Bitmap(stream);
                    imageToSave = new Bitmap(loaded);
                    disposeImage = true;
                }
            }
            catch (Exception ex)
            {
                return Result<ClipboardData>.Fail($"画像の読み込みに失敗しました: {ex.Message}");
            }

            // Reached when only a path was given but the file no longer exists.
            if (imageToSave is null)
            {
                return Result<ClipboardData>.Fail("画像を準備できませんでした。");
            }

            try
            {
                // ダイアログをSTAスレッドで実行する
                string? filePath = null;
                
                // The dialog thread completes this with the chosen path, with null on cancel, or
                // with the thrown exception, which the await below rethrows.
                var tcs = new TaskCompletionSource<string?>();
                var dialogThread = new Thread(() =>
                {
                    try
                    {
                        using var dialog = new SaveFileDialog();
                        dialog.Filter = "PNG Image|*.png|BMP Image|*.bmp|JPEG Image|*.jpg;*.jpeg|All Files|*.*";
                        dialog.Title = "画像を保存";
                        dialog.FileName = $"image.png";
                        dialog.RestoreDirectory = true;
                        dialog.AutoUpgradeEnabled = true; // Vistaスタイルを有効化
                        
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            tcs.SetResult(dialog.FileName);
                        }
                        else
                        {
                            tcs.SetResult(null);
                        }
                    }
                    catch (Exception ex)
                    {
                        tcs.SetException(ex);
                    }
                });

                dialogThread.TrySetApartmentState(ApartmentState.STA); // false where there is no COM (off Windows)
                dialogThread.Start();

                try 
                {
                    // Awaiting lets the calling thread continue while the dialog is open; the
                    // method resumes once the dialog thread sets the result.
                    filePath = await tcs.Task;
                }
                catch (Exception ex)
                {
                    return Result<ClipboardData>.Fail($"ダイアログ表示エラー: {ex.Message}");
                }

                // Cancel sets null, so a cancelled dialog is reported as a failure, not as an
                // empty success.
                if (string.IsNullOrEmpty(filePath))
                {
                    return Result<ClipboardData>.Fail("キャンセルされました。");
                }

                // フォーマット判定
                ImageFormat format = ImageFormat.Png;
                // The lowercased extension picks the encoder; unknown ones fall back to PNG, so
                // photo.gif is written as PNG data under its .gif name.
                var ext = Path.GetExtension(filePath).ToLower();
                switch (ext)
                {
                    case ".bmp": format = ImageFormat.Bmp; break;
                    case ".jpg": case ".jpeg": format = ImageFormat.Jpeg; break;
                    case ".png": format = ImageFormat.Png; break;
                    default: 
                        // 不明な拡張子や拡張子がない場合はPNGにする
                        format = ImageFormat.Png; 
                        break;
                }

                imageToSave.Save(filePath, format);

                // 保存した絶対パスをテキスト、画像パス、FilePaths として返す
                return Result<ClipboardData>.Ok(new ClipboardData(ClipboardDataType.Text | ClipboardDataType.Image | ClipboardDataType.FilePaths, filePath, null, null, filePath, new List<string> { filePath }, null));
            }
            catch (Exception ex)
            {
                return Result<ClipboardData>.Fail($"保存エラー: {ex.Message}");
            }
            finally
            {
                // Runs on every exit after loading, including cancel and save errors, releasing
                // the copied bitmap.
                if (disposeImage)
                {
                    imageToSave?.Dispose();
                }
            }
        }
    }
}
