/*
 * Maps file extensions to MIME strings and file-type categories, pulls the extension off a file
 * name, and loads thumbnail bytes from disk. Extensions are expected without the leading dot,
 * which is how GetExtension returns them, so the calls chain. For "Report.PDF", GetExtension gives
 * "PDF", GetMime gives "application/pdf" and GetType gives Pdf. GetThumbnailAsync turns a category
 * into an image file under thumbnails and reads it through GetResourceAsync, which resolves paths
 * against the process's current directory.
 */
using GarraTix.Models.Enums;

namespace GarraTix.ExtensionMethods;

public class AlrivelFile
{
    public static string GetMime(string Extension)
    {
        // Null or empty input returns an empty string rather than the octet-stream fallback; any
        // other unlisted extension, such as "zip", gets "application/octet-stream".
        if (string.IsNullOrEmpty(Extension)) return string.Empty;
        return Extension.ToLower() switch
        {
            "avi" => "video/x-msvideo",
            "bmp" => "image/bmp",
            "doc" => "application/msword",
            "docx" => "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            "gif" => "image/gif",
            "htm" => "text/html",
            "html" => "text/html",
            "jpeg" => "image/jpeg",
            "jpg" => "image/jpeg",
            "mp4" => "video/mp4",
            "mpeg" => "video/mpeg",
            "odp" => "application/vnd.oasis.opendocument.presentation",
            "ods" => "application/vnd.oasis.opendocument.spreadsheet",
            "odt" => "application/vnd.oasis.opendocument.text",
            "png" => "image/png",
            "pdf" => "application/pdf",
            "ppt" => "application/vnd.ms-powerpoint",
            "pptx" => "application/vnd.openxmlformats-officedocument.presentationml.presentation",
            "svg" => "image/svg+xml",
            "txt" => "text/plain",
            "webm" => "video/webm",
            "webp" => "image/webp",
            "xls" => "application/vnd.ms-excel",
            "xlsx" => "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            "3gp" => "video/3gp",
            _ => "application/octet-stream",
        };
    }

    public static FileType GetType(string Extension)
    {
        if (Extension == null) return FileType.Unknown;
        // Prepends a dot and lower-cases, so "DOCX" is compared as ".docx"; an extension passed
        // with its own dot becomes "..docx" and falls through to Unknown.
        Extension = "." + Extension.ToLower();
        if (Extension == ".doc" || Extension == ".docx" || Extension == ".docm")
        {
            return FileType.Word;
        }
        else if (Extension == ".png" || Extension == ".jpeg" || Extension == ".jpg" || Extension == ".gif")
        {
            return FileType.Pic;
        }
        else if (Extension == ".mp4" || Extension == ".vob" || Extension == ".wmv" || Extension == ".mkv")
        {
            return FileType.Video;
        }
        else if (Extension == ".pdf")
        {
            return FileType.Pdf;
        }
        else if (Extension == ".xls" || Extension == ".xlsx" || Extension == ".xlsm")
        {
            return FileType.Excel;
        }
        else if (Extension == ".txt")
        {
            return FileType.Text;
        }
        else if (Extension == ".ppt" || Extension == ".pptx")
        {
            return FileType.PowerPoint;
        }
        else
        {
            return FileType.Unknown;
        }
    }

    public static string GetExtension(string FileName)
    {
        if (FileName == null) return string.Empty;
        try
        {
            // Takes the text after the last dot; a name with no dot, such as "README", comes back
            // whole, and a name ending in a dot gives an empty string.
            string[] parts = FileName.Split(".");
            if (parts.Length == 0) return string.Empty;
            return parts.Last();
        }
        catch
        {
            return string.Empty;
        }
    }

    public static async Task<byte[]> GetThumbnailAsync(FileType fileType)
    {
        // Only Pdf, Text, Excel and Word have their own images; Pic, Video, PowerPoint and Unknown
        // all share other.JPG.
        return fileType switch
        {
            FileType.Pdf => await GetResourceAsync(Path.Combine("thumbnails","pdf.JPG")),
            FileType.Text => await GetResourceAsync(Path.Combine("thumbnails","text.JPG")),
            FileType.Excel => await GetResourceAsync(Path.Combine("thumbnails","excel.JPG")),
            FileType.Word => await GetResourceAsync(Path.Combine("thumbnails","word.JPG")),
            _ => await GetResourceAsync(Path.Combine("thumbnails","other.JPG")),
        };
    }

    public static async Task<byte[]> GetResourceAsync(string fileName)
    {
        string root = Directory.GetCurrentDirectory();
        // Splits on backslashes so a Windows-style relative path is rebuilt with Path.Combine
        // under wwwroot/raw; a missing file makes ReadAllBytesAsync throw.
        var paths = fileName.Split('\\');
        List<string> listPath = new() {root, "wwwroot", "raw" };
        foreach (var s in paths) listPath.Add(s);
        var file = await File.ReadAllBytesAsync(Path.Combine(listPath.ToArray()));
        if (file == null) return Array.Empty<byte>();
        return file;
    }
}
