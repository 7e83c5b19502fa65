/*
 * Tests the PDF-to-text converter against a three-page PDF built with PdfPig, one word per page.
 * Without a valid licence key the output carries a demo notice and, as asserted, only the first
 * two pages. Other tests cover a page range, page-break marks, HTML meta headers and exceptions
 * for a null path or a file that is not a PDF.
 */
using System.IO;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Winnovative;
using Xunit;

public class PdfToTextTests
{
    /// <summary>
    /// Builds A4-sized pages (595×842 points) reading "Alpha page", "Bravo page" and "Charlie page"
    /// at 12 pt, writes them to a fresh temp file and returns its path.
    /// </summary>
    static string ThreePagePdf()
    {
        var builder = new PdfDocumentBuilder();
        var font = builder.AddStandard14Font(Standard14Font.Helvetica);
        foreach (var word in new[] { "Alpha", "Bravo", "Charlie" })
            builder.AddPage(595, 842).AddText(word + " page", 12, new PdfPoint(50, 700), font);
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, builder.Build());
        return path;
    }

    [Fact]
    public void ConvertsThePagesInDemoMode()
    {
        string text = new PdfToTextConverter().ConvertToText(ThreePagePdf());
        Assert.Contains("DEMO version", text);
        Assert.Contains("Alpha page", text);
        Assert.Contains("Bravo page", text);
        // Charlie is on page 3, so its absence shows the two-page demo cut, and with default
        // settings no page-break mark is written.
        Assert.DoesNotContain("Charlie", text);
        Assert.DoesNotContain(PdfToTextConverter.PAGE_BREAK_MARK.ToString(), text);
    }

    [Fact]
    public void KeepsToThePageRange()
    {
        // Pages count from 1, so the range 2..2 selects only Bravo, and a key that is not valid
        // still gives demo output.
        var converter = new PdfToTextConverter { StartPageNumber = 2, EndPageNumber = 2, LicenseKey = "not-a-key" };
        string text = converter.ConvertToText(ThreePagePdf());
        Assert.Contains("Bravo page", text);
        Assert.DoesNotContain("Alpha", text);
        Assert.Contains("DEMO version", text);
    }

    [Fact]
    public void MarksPageBreaks()
    {
        string text = new PdfToTextConverter { MarkPageBreaks = true }.ConvertToText(ThreePagePdf());
        // The mark sits directly between the two pages' text, with nothing else on either side.
        Assert.Contains("Alpha page" + PdfToTextConverter.PAGE_BREAK_MARK + "Bravo page", text);
    }

    [Fact]
    public void AddsHtmlMetaTags()
    {
        // The output must open with the meta tag carrying HtmlCharset, and it also contains an
        // anchor tag.
        string text = new PdfToTextConverter { AddHtmlMetaTags = true, HtmlCharset = "ISO-8859-1", Layout = TextLayout.ReadingLayout }.ConvertToText(ThreePagePdf());
        Assert.StartsWith("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=ISO-8859-1\">", text);
        Assert.Contains("Alpha page", text);
        Assert.Contains("<a href=", text);
    }

    [Fact]
    public void FailsOnANullPathOrANonPdf()
    {
        // A null path and a file holding plain text both surface as PdfToTextException.
        Assert.Throws<PdfToTextException>(() => new PdfToTextConverter().ConvertToText((string)null));
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "not a PDF");
        Assert.Throws<PdfToTextException>(() => new PdfToTextConverter().ConvertToText(path));
    }
}
