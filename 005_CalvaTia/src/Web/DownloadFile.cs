using System;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace CalvaTia.Web
{
	/// <summary>
	/// Summary description for DownloadFile.
	/// </summary>
	public class DownloadFile
	{
		#region events and event handling
		public event UpdateStatusBytes Update_StatusBytes
		{
			add
			{	// Add the event handler, you must make sure the method signatures
				// are identical
				lock(this)
				{
					Update_StatusBytes_Event += value;
				}
			}
			remove
			{
				lock(this)
				{
					Update_StatusBytes_Event -= value;
				}
			}
		}
		public event UpdateStatusMegs Update_StatusMegs
		{
			add
			{	// Add the event handler, you must make sure the method signatures
				// are identical
				lock(this)
				{
						Update_StatusMegs_Event += value;
				}
			}
			remove
			{
				lock(this)
				{
					Update_StatusMegs_Event -= value;
				}
			}
		}
		public event UpdateStatusKB Update_StatusKB
		{
			add
			{	// Add the event handler, you must make sure the method signatures
				// are identical
				lock(this)
				{
					Update_StatusKB_Event += value;
				}
			}
			remove
			{
				lock(this)
				{
					Update_StatusKB_Event -= value;
				}
			}
		}
		public event FinishedDownload Finished_Download
		{
			add
			{	// Add the event handler, you must make sure the method signatures
				// are identical
				lock(this)
				{
					Finished_Download_Event += value;
				}
			}
			remove
			{
				lock(this)
				{
					Finished_Download_Event -= value;
				}
			}
		}
		public event StartedDownload Started_Download
		{
			add
			{	// Add the event handler, you must make sure the method signatures
				// are identical
				lock(this)
				{
					Started_Download_Event += value;
				}
			}
			remove
			{
				lock(this)
				{
					Started_Download_Event -= value;
				}
			}
		}

		private UpdateStatusBytes Update_StatusBytes_Event; 
		private UpdateStatusMegs Update_StatusMegs_Event; 
		private UpdateStatusKB Update_StatusKB_Event; 
		private FinishedDownload Finished_Download_Event; 
		private StartedDownload Started_Download_Event; 
		#endregion

		public string FileURL="";
		public string PathToDownloadTo="";
		public string AfterDownload_FullPathLocation="";
		public DownloadFile()
		{
		}
		public void Download()
		{
			Download("","");
		}
		public void Download(string Header, string Override_DownloadFileName)
		{
			if(FileURL=="" || PathToDownloadTo=="")
			{
				throw new ApplicationException("invalid information, set FileURL and PathToDownloadTo and try again.");
			}

			//just download now
			WebRequest req;
			byte[] buf=new byte[1000];
			FileStream f_out;
			long totalBytesToReceive=0;
			int bytesRead = 0;
			long totalBytesRead = 0;
			string filename = PathToDownloadTo + @"\" +CalvaTia.Text.TextFuncs.FileName_FromFullWebAddress(FileURL);

			if (Override_DownloadFileName!="")
			{
				//if we dont want to simply use the end of the url for our download filename
				filename = PathToDownloadTo + @"\" + Override_DownloadFileName;
			}
			//the constructor we're using in native, doesnt realize too many slashes, and makes really weird messes
			filename=filename.Replace(@"\\\\",@"\");
			filename=filename.Replace(@"\\\",@"\");
			filename=filename.Replace(@"\\",@"\");
			if (PathToDownloadTo.StartsWith(@"\\"))
			{
				//keep the leading double backslash of a network share path
				filename = @"\" + filename;
			}

			bool fired_started_download=false;
			#region create directory if not exist
			if(!Directory.Exists( Path.GetDirectoryName(filename)))
			{
				Directory.CreateDirectory( Path.GetDirectoryName(filename) );
			}
			#endregion

			//Get response stream
			req=WebRequest.Create(FileURL);
			if (Header!="")
			{
				req.Headers.Add(Header);
			}

			//Open output file
			f_out=new FileStream(filename,FileMode.Create);
			try
			{
				//Download from remote location
				bytesRead=1;
				totalBytesToReceive=req.GetResponse().ContentLength;
				while(bytesRead>0)
				{
					if (!fired_started_download)
					{
						//make sure we only fire this once
						fired_started_download=true;
						try
						{
							Started_Download_Event();
						}
						catch (Exception e)
						{
							e.ToString();
							//no event attached
						}
					}

					bytesRead=req.GetResponse().GetResponseStream().Read(buf,0,1000); //Read from response and write to file
					f_out.Write(buf,0,bytesRead);
					totalBytesRead += bytesRead;
					FireUpdate_StatusBytes(totalBytesRead, totalBytesToReceive);

					FireUpdate_StatusKB(totalBytesRead, totalBytesToReceive);

					FireUpdate_StatusMegs(totalBytesRead, totalBytesToReceive);
				}

				//Wrap it up!
				f_out.Close();
				f_out = null;

				try
				{
					//reset the date and time of this file on the user machine, so it appears to be the last time the file appears to have been updated
					//this is important so in the future, we dont reprompt the user to download the file again, if getting an update, it should be the same
					//file data or version
					File.SetLastWriteTime(filename, Convert.ToDateTime( req.GetResponse().Headers["Last-Modified"]) );
				}
				catch (Exception e)
				{
					//eat exception
					e.ToString();
				}

				AfterDownload_FullPathLocation = filename;

				try
				{
					Finished_Download_Event(filename);
				}
				catch (Exception e)
				{
					//eat exception
					e.ToString();
				}

			}
			catch(Exception e)
			{
				//Just eat the exception, however close the stream on error
				try
				{
					f_out.Close();
					f_out.Dispose();
					f_out = null;
				}
				catch (Exception eats)
				{
					//fails because the thread is already dead
					eats.ToString();
				}
				try
				{
					if(System.IO.File.Exists(filename))
					{
						//if actual File throws an error, get rid of any file that was downloaded
						System.IO.File.Delete(filename);
					}
				}
				catch (Exception eats)
				{
					//fails because the thread is already dead
					eats.ToString();
				}
				throw new ApplicationException(e.Message, e.InnerException);
			}
			finally
			{
				//close what should have already happened, on error
				if(f_out != null)
				{
					f_out.Flush();
					f_out.Close();
					f_out = null;
				}
				try
				{
					req.GetResponse().Close();
				}
				catch (Exception eats)
				{
					//no response to close
					eats.ToString();
				}
			}

		}
		private void FireUpdate_StatusBytes(long bytesDownloaded, long totalBytes)
		{
			try
			{
				Update_StatusBytes_Event(bytesDownloaded, totalBytes);
			}
			catch (Exception e)
			{
				e.ToString();
				//no event attached 
			}
		}
		private void FireUpdate_StatusMegs(long bytesDownloaded, long totalBytes)
		{
			int tmp_Received = 0;
			int tmp_FileSize = 0;
			tmp_Received = (int) (bytesDownloaded / 1048576);
			tmp_FileSize = (int) (totalBytes / 1048576);
			try
			{
				Update_StatusMegs_Event(tmp_Received, tmp_FileSize);
			}
			catch (Exception e)
			{
				e.ToString();
				//no event attached 
			}
		}
		private void FireUpdate_StatusKB(long bytesDownloaded, long totalBytes)
		{
			int tmp_Received = 0;
			int tmp_FileSize = 0;
			tmp_Received = (int) (bytesDownloaded / 1024);
			tmp_FileSize = (int) (totalBytes / 1024);
			try
			{
				Update_StatusKB_Event (tmp_Received, tmp_FileSize);
			}
			catch (Exception e)
			{
				e.ToString();
				//no event attached 
			}
		}
	}
}
