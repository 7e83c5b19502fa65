// Stands in for the scanner ActiveX control (TwainControlX) and its scanner: Acquire "scans" the image files of the
// folder named by the environment variable KYC_SCAN_FOLDER, one page per file in name order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TwainControlX
{
    public class Twain
    {
        private static readonly string[] ImageExtensions = { ".tif", ".tiff", ".bmp", ".png", ".jpg", ".jpeg", ".gif" };
        private readonly List<ITwainEvents> sinks = new List<ITwainEvents>();

        /// <summary>The image file of the page just acquired.</summary>
        public string ImageFile { get; private set; }

        /// <summary>Connects an event sink, as a COM connection point does.</summary>
        public void Advise(ITwainEvents sink)
        {
            sinks.Add(sink);
        }

        /// <summary>OnAcquire for each page, then OnFinish; OnCancel when there is nothing to acquire.</summary>
        public void Acquire()
        {
            string folder = Environment.GetEnvironmentVariable("KYC_SCAN_FOLDER");
            string[] pages = string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? new string[0]
                : Directory.GetFiles(folder).Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            if (pages.Length == 0)
            {
                sinks.ForEach(s => s.OnCancel());
                return;
            }
            foreach (string page in pages)
            {
                ImageFile = page;
                sinks.ForEach(s => s.OnAcquire());
            }
            sinks.ForEach(s => s.OnFinish());
        }
    }
}
