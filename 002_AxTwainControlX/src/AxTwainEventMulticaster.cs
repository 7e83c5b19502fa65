/*
 * Receives the TwainControlX ITwainEvents callbacks and forwards each to the AxTwain wrapper,
 * which raises the matching .NET event with the wrapper as sender and empty arguments.
 */
using System;
using System.Runtime.InteropServices;
using TwainControlX;
namespace AxTwainControlX
{
    /// <summary>
    /// No COM class interface is generated, so COM sees this object only through ITwainEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTwainEventMulticaster : TwainControlX.ITwainEvents
    {
        private AxTwain parent;

        public AxTwainEventMulticaster(AxTwain parent)
        {
            this.parent = parent;
        }

        virtual public void OnAcquire()
        {
            parent.RaiseOnOnAcquire(parent, new EventArgs());
        }

        virtual public void OnCancel()
        {
            parent.RaiseOnOnCancel(parent, new EventArgs());
        }

        virtual public void OnFinish()
        {
            parent.RaiseOnOnFinish(parent, new EventArgs());
        }
    }
}
