// Stands in for the event interface of the scanner ActiveX control (TwainControlX), which cannot be had here.
namespace TwainControlX
{
    public interface ITwainEvents
    {
        void OnAcquire();
        void OnCancel();
        void OnFinish();
    }
}
