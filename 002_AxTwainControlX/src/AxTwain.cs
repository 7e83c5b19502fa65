using System;
using System.Windows.Forms;
namespace AxTwainControlX
{
    /// <summary>
    /// The scanner control a form places: Acquire scans the pages; each page comes through OnAcquire
    /// with its image in ImageFile, then OnFinish, or OnCancel when there is nothing to acquire.
    /// </summary>
    public class AxTwain : Control
    {
        private TwainControlX.Twain ocx = new TwainControlX.Twain();

        public event EventHandler OnAcquire;
        public event EventHandler OnCancel;
        public event EventHandler OnFinish;

        public AxTwain()
        {
            ocx.Advise(new AxTwainEventMulticaster(this));
        }

        public string ImageFile
        {
            get { return ocx.ImageFile; }
        }

        public void Acquire()
        {
            ocx.Acquire();
        }

        internal void RaiseOnOnAcquire(object sender, EventArgs e)
        {
            if (OnAcquire != null) OnAcquire(sender, e);
        }

        internal void RaiseOnOnCancel(object sender, EventArgs e)
        {
            if (OnCancel != null) OnCancel(sender, e);
        }

        internal void RaiseOnOnFinish(object sender, EventArgs e)
        {
            if (OnFinish != null) OnFinish(sender, e);
        }
    }
}
