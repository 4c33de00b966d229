/*
 * Hands a file on disk to the Android print framework: OnLayout describes it as one document named
 * by its path, and OnWrite streams its raw bytes into the descriptor the framework supplies and
 * reports all pages as written. The file must stay in place until printing ends.
 */
using System;
using System.IO;

using Android.OS;
using Android.Print;

using Java.IO;

namespace Telrovia.Mobile.Client.Droid
{
	class CustomPrintDocumentAdapter : PrintDocumentAdapter
	{
		/// <summary>
		/// Path of the file to print, also used as the document name given to the print framework.
		/// </summary>
		string FileToPrint { get;  }

		internal CustomPrintDocumentAdapter (string filePath)
		{
			FileToPrint = filePath;
		}

		static Util Util {
			get {
				return Client.Util.Current;
			}
		}

		public override void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras)
		{
			try {
				if (cancellationSignal.IsCanceled) {
					callback.OnLayoutCancelled ();
					return;
				}

				PrintDocumentInfo printDocInfo = new PrintDocumentInfo.Builder (FileToPrint).SetContentType (PrintContentType.Document).Build ();
				// Passing true marks the content as changed, which makes the framework ask OnWrite
				// for fresh output.
				callback.OnLayoutFinished (printDocInfo, true);
			} catch (Exception ex) {
				Util.Log (ex);
			}
		}

		public override void OnWrite (PageRange [] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback)
		{
			InputStream input = null;
			OutputStream output = null;

			try {
				input = new Java.IO.FileInputStream (FileToPrint);
				output = new Java.IO.FileOutputStream (destination.FileDescriptor);
				// Copies in 1 KB chunks; Read returns -1 at end of stream, which ends the loop.
				byte [] buf = new byte [1024];
				int bytesRead;
				while ((bytesRead = input.Read (buf)) > 0) {
					output.Write (buf, 0, bytesRead);
				}
				// Reports all pages rather than the requested ranges, since the file is always
				// sent whole.
				callback.OnWriteFinished (new PageRange [] { PageRange.AllPages });
			} catch (Java.IO.FileNotFoundException ex) {
				Util.Log (ex);
				callback.OnWriteFailed (ex.Message);
			} catch (Exception ex) {
				Util.Log (ex);
				callback.OnWriteFailed (ex.Message);
			} finally {
				try {
					if (input != null)
						input.Close ();
					if (output != null)
						output.Close ();
				} catch (Java.IO.IOException ex) {
					Util.Log (ex);
				}
			}
		}
	}
}
