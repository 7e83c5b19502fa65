using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;

namespace simOCR 
{
	/// <summary>
	/// Pure managed helper, independent of the native library.
	/// </summary>
	public sealed class modVBDemo
	{
		///<summary>This function will convert the image to black and white image </summary>
		public static Bitmap GetBWBitmap(Bitmap src)
		{
			int w = src.Width ;
			int h = src.Height ;

			int bwBmpIndex ; 
			int row ;
			int column ;
            
			//Create the destination Bitmap
			Bitmap bwBmp = new Bitmap(w, h, PixelFormat.Format1bppIndexed); 
 
			//Lock the destination image data
			BitmapData bwBmpData = bwBmp.LockBits(new Rectangle(0, 0,w, h),ImageLockMode.WriteOnly,bwBmp.PixelFormat);
			//Loop through each pixel of the source image to convert it into one-bit

			//Create a source array to hold the source image
			byte[] bwBmpSource=new byte[bwBmpData.Stride * h];

			// a byte array to hold the pixels
			byte[] bwByte = new byte[1];

			// GetPixel per pixel makes this slow on large pages; cost grows with width times
			// height.
			for (row = 0; row < h; row++)
			{
				for (column = 0; column < w; column++)
				{
					// get the index of the byte holding the current pixel
					bwBmpIndex = row * bwBmpData.Stride + column / 8 ;
					// get the relative position for current pixel
					int bitPosn = (Math.Abs(column % 8 - 7));
					// Bits already set for earlier pixels in this byte are read back, so the eight
					// pixels sharing a byte accumulate instead of overwriting each other.
					bwByte[0] = bwBmpSource[bwBmpIndex];

					//Copy the current pixel to the array for easy manipulation to set the bit
					BitArray bits = new BitArray(bwByte);
					// A fresh all-false mask per pixel means dark pixels leave their bit 0.
					BitArray mask = new BitArray(8, false);

					//Get the current source pixel color
					Color srcColor = src.GetPixel(column, row);
					//check the source color is white or black by comparing to the threshold(color value 128) if it is white set the value to 1 
					if (srcColor.GetBrightness() > 0.5f)
					{
						// Bit 7 is the leftmost pixel in a 1bpp row, e.g. column 10 sets bitPosn 5
						// of byte 1, while BitArray indexes bits from the least significant end.
						mask[bitPosn] = true;
					}
					bits.Or(mask);
					bits.CopyTo(bwBmpSource,bwBmpIndex);     
				}
			}
			//Copy the millions of 32 bit pixels to the 1bpp Bitmap destination within a single process

			Marshal.Copy(bwBmpSource, 0, bwBmpData.Scan0,bwBmpData.Stride*h); 
			//Release the destination image lock
			bwBmp.UnlockBits(bwBmpData);
			//Return the original Bitmap converted into a 1 BPP image
			return(bwBmp);
		}
	}
}
