/*
 * Checks the AlrivelFile helpers that turn a file name into an extension, a MIME type, a FileType
 * and a thumbnail. It also checks the Type and Size values that Answer, Assignment and Newsletter
 * derive from their name and byte length, and the countdown that Assignment gives to its due date.
 * Extensions are expected to match whatever their case. Unknown or missing extensions fall back to
 * Unknown or to a generic MIME type.
 */
using GarraTix.ExtensionMethods;
using GarraTix.Models;
using GarraTix.Models.Enums;

namespace GarraTix.Tests;

public class FileTests
{
    [Fact]
    public async Task DescribesAnUploadedFileAndGivesItsThumbnail()
    {
        // Only the text after the last dot is kept, and its case is unchanged, so a name with two
        // dots gives PDF rather than plan.PDF.
        var extension = AlrivelFile.GetExtension("term.plan.PDF");

        Assert.Equal("PDF", extension);
        Assert.Equal("application/pdf", AlrivelFile.GetMime(extension));
        Assert.Equal(FileType.Pdf, AlrivelFile.GetType(extension));
        var thumbnail = await AlrivelFile.GetThumbnailAsync(FileType.Pdf);
        // The relative path is resolved from the test run's working directory, so
        // wwwroot/raw/thumbnails must be present there.
        Assert.Equal(File.ReadAllBytes(Path.Combine("wwwroot", "raw", "thumbnails", "pdf.JPG")), thumbnail);
        Assert.Equal([0xFF, 0xD8], thumbnail[..2]);
        // A type with no thumbnail of its own, such as Video, is expected to get the shared
        // other.JPG resource.
        Assert.Equal(await AlrivelFile.GetResourceAsync(Path.Combine("thumbnails", "other.JPG")), await AlrivelFile.GetThumbnailAsync(FileType.Video));

        Assert.Equal(FileType.Word, new Answer { FileName = "essay.docx", Data = new byte[10] }.Type);
        Assert.Equal("10 B", new Answer { FileName = "essay.docx", Data = new byte[10] }.Size);
        Assert.Equal(FileType.Excel, new Assignment { Name = "marks.XLSX" }.Type);
        Assert.Equal(FileType.Pic, new Newsletter { Name = "photo.jpg" }.Type);
    }

    [Fact]
    public void FileTypesMimesAndSizesFollowTheExtensionAndLength()
    {
        // A null extension is expected to give Unknown rather than throw.
        foreach (var (extension, type) in new[] { ("docm", FileType.Word), ("gif", FileType.Pic), ("mkv", FileType.Video), ("xlsm", FileType.Excel), ("txt", FileType.Text), ("ppt", FileType.PowerPoint), ("zip", FileType.Unknown), (null, FileType.Unknown) })
            Assert.Equal(type, AlrivelFile.GetType(extension));
        Assert.Equal(FileType.Pic, new Answer { FileName = "a.JPEG" }.Type);
        Assert.Equal(FileType.PowerPoint, new Answer { FileName = "slides.pptx" }.Type);
        Assert.Equal(FileType.Unknown, new Assignment { Name = "notes" }.Type);
        Assert.Equal(FileType.Text, new Newsletter { Name = "news.txt" }.Type);

        Assert.Equal("application/vnd.openxmlformats-officedocument.wordprocessingml.document", AlrivelFile.GetMime("DOCX"));
        Assert.Equal("application/vnd.openxmlformats-officedocument.presentationml.presentation", AlrivelFile.GetMime("pptx"));
        Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", AlrivelFile.GetMime("xlsx"));
        Assert.Equal("application/octet-stream", AlrivelFile.GetMime("zip"));
        // An empty extension gives an empty MIME type, unlike an unknown one, which gives
        // octet-stream. A null file name gives an empty extension.
        Assert.Equal(string.Empty, AlrivelFile.GetMime(""));
        Assert.Equal(string.Empty, AlrivelFile.GetExtension(null!));

        // Size moves up a unit at each 1024 bytes: 1023 stays in bytes, 1536/1024 gives 1.5 KB,
        // and 3×1024×1024 gives exactly 3 MB. The KB text is built with 1.5m.ToString(), so the
        // expectation follows the current culture's decimal separator.
        Assert.Equal("0 B", new Answer().Size);
        Assert.Equal("1023 B", new Assignment { Data = new byte[1023] }.Size);
        Assert.Equal(1.5m.ToString() + " KB", new Answer { Data = new byte[1536] }.Size);
        Assert.Equal("3 MB", new Assignment { Data = new byte[3 * 1024 * 1024] }.Size);
    }

    [Fact]
    public void AssignmentTimeRemainingCountsDownToOverdue()
    {
        // DueDate is taken from DateTime.Now as each object is built, so each expectation leaves a
        // margin. 73 hours shows 3 Days, 330 minutes shows 5 Hours and 1830 seconds shows 30
        // Minutes. The 45-second case checks only the suffix, because the count can drop while the
        // test runs.
        Assignment Due(TimeSpan fromNow) => new() { DueDate = DateTime.Now + fromNow };

        Assert.Equal("3 Days", Due(TimeSpan.FromHours(73)).TimeRemaining);
        Assert.Equal("5 Hours", Due(TimeSpan.FromMinutes(330)).TimeRemaining);
        Assert.Equal("30 Minutes", Due(TimeSpan.FromSeconds(1830)).TimeRemaining);
        Assert.EndsWith(" Seconds", Due(TimeSpan.FromSeconds(45)).TimeRemaining);
        Assert.False(Due(TimeSpan.FromSeconds(45)).Overdue);
        Assert.Equal("Overdue", Due(TimeSpan.FromMinutes(-2)).TimeRemaining);
        Assert.True(Due(TimeSpan.FromMinutes(-2)).Overdue);
    }
}
