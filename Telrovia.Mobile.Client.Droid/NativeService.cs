/*
 * Android implementation of INativeService, registered with the Xamarin.Forms DependencyService by
 * the assembly attribute. Print saves the stream to a file and passes that path to
 * CustomPrintDocumentAdapter. SaveFile writes bytes to the public Documents folder, and LaunchFile
 * opens a path in another app chosen by MIME type. Errors go to Util instead of being thrown.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Print;
using Android.Widget;

using Java.IO;

using Telrovia.Common;

[assembly: Xamarin.Forms.Dependency (typeof (Telrovia.Mobile.Client.Droid.NativeService))]

namespace Telrovia.Mobile.Client.Droid
{
	public class NativeService : Client.Contracts.INativeService
	{
		static Util Util {
			get {
				return Client.Util.Current;
			}
		}

		public void Print (Stream inputStream, string fileName)
		{
			try {
				// The adapter reads by path, so the stream is first written to the app's documents
				// folder; File.Create overwrites any file of the same name.
				string path = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments), fileName);

				using (var file = System.IO.File.Create (path)) {
					inputStream.CopyTo (file);
				}

				var printMgr = (PrintManager)MainActivity.Context.GetSystemService (Context.PrintService);
				var printAdapter = new CustomPrintDocumentAdapter (path);
				// Null attributes leave the print dialog on its defaults; fileName becomes the job
				// name.
				printMgr.Print (fileName, printAdapter, null);
			} catch (Exception ex) {
				Util.Handle (ex, "Error printing document, please check your printer and try again.");
			}
		}

		public string SaveFile (string fileName, byte [] contents)
		{
			try {
				string publicPath = Path.Combine (Android.OS.Environment.GetExternalStoragePublicDirectory (Android.OS.Environment.DirectoryDocuments).ToString (), fileName);

				System.IO.File.WriteAllBytes (publicPath, contents);

				return publicPath;
			} catch (Exception ex) {
				Util.Handle (ex, "Error saving file. Please try again.");
				// An empty string tells the caller that the save failed.
				return "";
			}
		}

		public void LaunchFile (string filePath)
		{
			try {
				string extension = Path.GetExtension (filePath);
				string extensionType = "*/*";

				switch (extension.SToLower ()) {
					case ".doc":
					case ".docx":
						extensionType = "application/msword";
						break;
					case ".pdf":
						extensionType = "application/pdf";
						break;
					case ".xls":
					case ".xlsx":
						extensionType = "application/vnd.ms-excel";
						break;
					case ".jpg":
					case ".jpeg":
						extensionType = "image/jpeg";
						break;
					case ".png":
						extensionType = "image/png";
						break;
				}

				Java.IO.File file = new Java.IO.File (filePath);
				file.SetReadable (true);
				Android.Net.Uri uri = Android.Net.Uri.FromFile (file);
				Intent intent = new Intent (Intent.ActionView);
				intent.SetDataAndType (uri, extensionType);
				intent.SetFlags (ActivityFlags.NewTask | ActivityFlags.NewDocument | ActivityFlags.GrantReadUriPermission);

				// If no installed app can view this type, StartActivity throws, and the user sees
				// a toast instead of an error log entry.
				try {
					MainActivity.Context.StartActivity (intent);
				} catch (Exception) {
					Toast.MakeText (MainActivity.Context, "No Application Available to View the Document", ToastLength.Short).Show ();
				}

			} catch (Exception ex) {
				Util.Log (ex);
			}
		}
	}
}
