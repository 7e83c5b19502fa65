/*
 * Event data carrying one integer, Percentage, set at construction.
 */
namespace RenviTra.IEvolution
{
    using System;

    public class IEProgressEventArgs : EventArgs
    {
        public int Percentage;

        public IEProgressEventArgs(int percentage)
        {
            Percentage = percentage;
        }
    }
}
