namespace RenviTra.IEvolution
{
    using System;
    using System.Text;

    public static class IEUtils
    {
        /// <summary>
        /// Text the engine wrote into a buffer, up to the first zero byte.
        /// </summary>
        public static string CreateStringFromByte(byte[] str)
        {
            int length = Array.IndexOf(str, (byte)0);
            return Encoding.Default.GetString(str, 0, length < 0 ? str.Length : length);
        }
    }
}
