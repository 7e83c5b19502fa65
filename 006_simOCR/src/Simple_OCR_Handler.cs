using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using RenviTra.IEvolution;

namespace simOCR
{ 
	/// <summary>
	/// Simple OCR handle
	/// </summary>
	public class Simple_OCR_Handler
	{        
        private string strOCRResult;
        public DateTime procStart;
        public DateTime procEnd;
        public delegate void progress(string progress);
		public ArrayList OCRResult=new ArrayList();
		private bool successed=false;
		public  string tempLocation="";
		public string errorMessage = "";

		public event progress OnProgress = delegate { };

		public string StrOcrResult
		{
			get { return strOCRResult; } 

		}
		public bool Successed
		{
			get { return(successed); }
		}
		public void DoOCR(string FileName)
		{
			string pageFileName = Path.Combine(tempLocation, "tempFile_" + getDateTimeString() +".tif");
			int imageIndex=0;
			int ocrImage=0;
			int ocrSet=0;
			int r=0;

			OCRDLL.outputHandlerDelegate outputHandler=null;
			IEViewer viewer=null;
			try
			{
				if (tempLocation=="" || !Directory.Exists(tempLocation))
				{
					OnProgress("Tempory location is not is not accessible");
					errorMessage = "Tempory location is not is not accessible";
					successed=false;
					return;
				}
				if (!File.Exists(FileName))
				{
					OnProgress("The image file is not accessible");
					errorMessage = "The image file is not accessible";
					successed=false;
					return;
				}
				Cursor.Current=Cursors.WaitCursor;
				strOCRResult="";
				//		OCR Section
				
				outputHandler = new OCRDLL.outputHandlerDelegate(myoutputhandler);
				r = OCRDLL.OCRSetOutputHandler(outputHandler);
				
				OCRDLL.SetOutputMode(OCRDLL.OM_TEXT);				 
				
				string path = Application.ExecutablePath;
				path = path.Substring(0, path.LastIndexOf(@"\") + 1);
				r = OCRDLL.SetLanguage(OCRDLL.ENGLISH, path);
				// optional
				OCRDLL.OCRSetTemplate("");
				OCRDLL.OCRLimitCharsTo("");
				
				string ext = Path.GetExtension(FileName).ToUpper();
				if (ext == ".TIF" || ext == ".TIFF")
				{
					procStart = DateTime.Now ;
					OnProgress("Processing the file");
					IETIFFHandler tfh = new IETIFFHandler();
					viewer = new IEViewer();
					int pageCount = 0 ;
					//Initialize Component
					viewer.Image.NativePixelFormat = false;
					viewer.Image.Format = IEImage.PixelFormat.BPP_24BGR;
					//Load Image
					viewer.Image.LoadImage(FileName);
					pageCount = viewer.Image.IOParams.ImageCount;					

					for (int i = 0; i < pageCount; i++)
					{
						viewer.Image.AsyncMode=false;
						OnProgress("Processing page " + (i+1).ToString() + " of the file");
						//Set the layer index to read Page using viewer control 
						viewer.Image.IOParams.ImageIndex = i;								
						viewer.Image.LoadImage(FileName);
						viewer.Image.IOParams.FileFormat = IEFileFormats.TIF;
						viewer.Image.ConvertToBlackWhite(RenviTra.IEvolution.IEImage.DitherType.Threshold);
						viewer.Image.IOParams.TIFF_Compression = IOParams.TIFFCompression.LZW;
						viewer.Image.IOParams.SamplesPerPixel = 1;
						viewer.Image.IOParams.BitsPerSample = 1;

						tfh.InsertPage(viewer.Image, i);
					}

					tfh.Write(pageFileName);
					OCRResult.Clear();

					if (!File.Exists(pageFileName))
					{
						OnProgress("The processed image file is not accessible");
						errorMessage = "The processed image file is not accessible";
						Cursor.Current=Cursors.Default;
						successed=false;
						return;
					}
					//Load it 
					ocrSet = OCRDLL.LoadMultipleImg(pageFileName);

					int nbImgs = OCRDLL.GetNbImages(ocrSet);
					// Now OCR
					for (imageIndex = 0; imageIndex < nbImgs; imageIndex++)
					{
						OnProgress("Performing OCR on the "+(imageIndex+1).ToString() + " page");
						//get the image
						ocrImage =OCRDLL.GetImage(ocrSet, imageIndex);
						// Perform OCR with results going into the callback function
						r = OCRDLL.OCR(ocrImage, 1);
						pageOCRResult res = new pageOCRResult();
						res.pageNumber = imageIndex;
						res.ocrResult = StrOcrResult;
						OCRResult.Add(res);
						strOCRResult = "";
					}

					procEnd = DateTime.Now ;
					try
					{
						// bye
						tfh= null;
						viewer.Dispose();
						GC.Collect();
					}
					catch{}
				}
				else
				{
					procStart = DateTime.Now ;
					OnProgress("Processing the file");
					viewer = new IEViewer();					
					viewer.Image.NativePixelFormat = false;
					viewer.Image.Format = IEImage.PixelFormat.BPP_24BGR;
					//Load Image
					viewer.Image.LoadImage(FileName);									

					viewer.Image.ConvertToBlackWhite(RenviTra.IEvolution.IEImage.DitherType.NearestNeighbour);
					viewer.Image.IOParams.TIFF_Compression = IOParams.TIFFCompression.LZW;
					viewer.Image.IOParams.SamplesPerPixel = 1;
					viewer.Image.IOParams.BitsPerSample = 1;
					viewer.Image.IOParams.FileFormat = IEFileFormats.TIF;
					viewer.Image.SaveImage(pageFileName);					
					OnProgress("Performing OCR");
					if (!File.Exists(pageFileName))
					{
						OnProgress("The processed image file is not accessible");
						errorMessage = "The processed image file is not accessible";
						Cursor.Current=Cursors.Default;
						successed=false;
						return;
					}
					//Load it 
					ocrSet = OCRDLL.LoadImg(pageFileName);

					// Perform OCR with results going into the callback function
					r = OCRDLL.OCR(ocrSet, 1);
					pageOCRResult res = new pageOCRResult();
					res.pageNumber = 0;
					res.ocrResult = StrOcrResult;
					OCRResult.Clear();
					OCRResult.Add(res);
					procEnd = DateTime.Now ;
					try
					{
						// bye						
						viewer.Dispose();
						GC.Collect();
					}
					catch{}
				}
				try
				{
					if (File.Exists(pageFileName))
					{
						File.Delete(pageFileName);
					}
				}
				catch
				{
				}
				GC.KeepAlive(outputHandler);
				Cursor.Current=Cursors.Default;
				successed=true;
			}
			catch(Exception ex)
			{
				try
				{
					if (File.Exists(pageFileName))
					{
						File.Delete(pageFileName);
					}
				}
				catch
				{
				}
				if (viewer!=null) viewer.Dispose();
				errorMessage = ex.Message;
				Cursor.Current=Cursors.Default;
				successed=false;

#if OCR_visible
				throw ;
#else
				return;
#endif
			}
		}
		private string getDateTimeString()
		{
			return DateTime.Now.Year.ToString() 
				+ DateTime.Now.Month.ToString() 
				+ DateTime.Now.Day.ToString() 
				+ DateTime.Now.Hour.ToString() 
				+ DateTime.Now.Minute.ToString() 
				+ DateTime.Now.Second.ToString() 
				+ DateTime.Now.Millisecond.ToString() ;
		}
		public void myoutputhandler(int infotype, int param)
		{
			// increments and display the text in the output window
			Int16 counter;
			switch (infotype)
			{
				case OCRDLL.OT_TEXT:
					// single char output
					if (param > 0)
					{
						strOCRResult=strOCRResult + System.Convert.ToChar(param);
					}
					break;
				case OCRDLL.OT_ENDL:
					// new line
					strOCRResult=strOCRResult + "\r\n";
					break;
				case OCRDLL.OT_ENDZ:
					// new zone found = append several CR at the end of file
					for (counter=1; counter<=param; counter++)
					{
						strOCRResult=strOCRResult + "\r\n";
					}
					break;
			}
		}
    }
}
