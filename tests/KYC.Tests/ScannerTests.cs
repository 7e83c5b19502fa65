using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxTwainControlX;
using Xunit;

public class ScannerTests
{
    static List<string> AcquireFrom(string folder)
    {
        Environment.SetEnvironmentVariable("KYC_SCAN_FOLDER", folder);
        var events = new List<string>();
        using (var form = new Form())
        {
            var twain = new AxTwain();
            form.Controls.Add(twain);
            form.Show();
            twain.OnAcquire += (s, e) => events.Add("acquire " + Path.GetFileName(((AxTwain)s).ImageFile));
            twain.OnFinish += (s, e) => events.Add("finish");
            twain.OnCancel += (s, e) => events.Add("cancel");
            twain.Acquire();
        }
        return events;
    }

    [Fact]
    public void AcquiresEachImageOfTheFolderThenFinishes()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        foreach (var name in new[] { "page2.png", "page1.png" })
            using (var bitmap = new Bitmap(20, 20)) bitmap.Save(Path.Combine(folder, name));
        Assert.Equal(new[] { "acquire page1.png", "acquire page2.png", "finish" }, AcquireFrom(folder));
    }

    [Fact]
    public void CancelsOnAnEmptyFolder()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        Assert.Equal(new[] { "cancel" }, AcquireFrom(folder));
    }
}
