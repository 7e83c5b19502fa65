using System;
using System.IO;
using System.Windows.Forms;
using Session;
using simOCR;

namespace KYC
{
	// Files a TIFF or PDF document in the document class of a cabinet kind (the tags of the cabinet's root nodes),
	// with its text for the content search: OCR for a TIFF, PDF to text for a PDF.
	internal static class DocumentFiling
	{
		public static bool IsDocument(string file)
		{
			string ext = Path.GetExtension(file).ToUpper();
			return ext == ".TIF" || ext == ".TIFF" || ext == ".PDF";
		}

		public static string GetText(string file)
		{
			if (Path.GetExtension(file).ToUpper() == ".PDF")
				return new Winnovative.PdfToTextConverter().ConvertToText(file);
			Simple_OCR_Handler ocr = new Simple_OCR_Handler();
			ocr.tempLocation = Path.GetTempPath();
			ocr.OnProgress += delegate { };
			ocr.DoOCR(file);
			if (!ocr.Successed)
				throw new Exception(ocr.errorMessage);
			string text = "";
			foreach (pageOCRResult page in ocr.OCRResult)
				text += page.ocrResult + " ";
			return text;
		}

		// structureCode: the node's code; a customer's own node files under structure 0.
		public static void Store(string file, string documentName, string kind, long customerCode, long structureCode, string location, string text)
		{
			string unicode = AppState.GetCurrentTimeStamp();
			string creationDate = File.GetCreationTime(file).ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA="));
			bool stored;
			if (kind == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA=="))
			{
				PersonalDocuments.DocumentRepository documents = new PersonalDocuments.DocumentRepository();
				stored = documents.InsertDocument(unicode, documentName, structureCode, creationDate, file, location)
					&& documents.AddDocumentSearchData(documents.GetDocumentCode(unicode), text);
			}
			else if (kind == Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"))
			{
				CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
				documents.SaveDocumentWithApproval(unicode, customerCode, structureCode, 1, documentName, file, creationDate, location);
				stored = documents.InsertSearchData(unicode, text);
			}
			else
			{
				GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
				stored = documents.InsertApprovedDocumentFromText(unicode, documentName, file, structureCode, creationDate, location)
					&& documents.InsertSearchData(documents.GetDocumentCodeByUnicode(unicode), text);
			}
			if (!stored)
				throw new Exception(documentName + " could not be stored.");
		}

		// The cabinet's selected node (the owner of a document form is the cabinet).
		public static TreeNode SelectedNode(Form owner)
		{
			return ((Structure)owner).GetCustomerNode().TreeView.SelectedNode;
		}
	}
}
