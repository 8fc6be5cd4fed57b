/*
 * Opens a report in a maximized Preview window. Report generation runs either on the caller's
 * thread or on a background thread while a status window is shown. Clipboard-prompt and zoom
 * preferences come from the MDI parent's settings, and the defaults are kept when they cannot be
 * read. In the threaded path, a ThreadedLoad object holds the worker thread, the status window and
 * the calling form. Its event handlers close the status window when loading completes, and stop
 * the worker when the preview closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using EBisLib;
using EBisLib.Customize.Reports;
using EBisLib.Reports;
namespace RensaTra.Reports
{
	public class ShowReport
	{
		public ShowReport()
		{
		}

		public static void Show(DataDynamics.ActiveReports.ActiveReport rpt, Form form, string PreviewCaption)
		{
			// Delegates with the print button left enabled.
			Show(rpt, form, PreviewCaption, false );			
		}

		public static void Show(DataDynamics.ActiveReports.ActiveReport rpt, Form form, string PreviewCaption, bool DisablePrintButton)
		{
			bool ShowAgain = false;
			bool ExportPutOnClipboardAsk = false;
			bool ZoomOut2Pages = true;
			// If the form has no MDI parent, or the parent is not an mdiMain, the exception is
			// swallowed and the default value stays.
			try{ ExportPutOnClipboardAsk = ((mdiMain)form.MdiParent).mySettings.Export_PutOnClipboard_Ask; } catch(Exception exc) {}
			try{ ZoomOut2Pages = ((mdiMain)form.MdiParent).mySettings.Preview_ZoomOut2Pages; } catch(Exception exc) {}

			System.Windows.Forms.Cursor Savecur = form.Cursor;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            Preview frm = new Preview(DisablePrintButton);
			try
			{
				// Line breaks in the caption are replaced by spaces so the window title stays on
				// one line.
				PreviewCaption = PreviewCaption.Replace("\r\n", " ");
				frm.Text = PreviewCaption;
				frm.arViewer.Document = rpt.Document;
				frm.WindowState = FormWindowState.Maximized;
				frm.Export_PutOnClipboard_Ask = ExportPutOnClipboardAsk;
				frm.ZoomOutByDefault = ZoomOut2Pages;

				// A failing first Show is not fatal here. The form is shown again after the report
				// has run. If that second attempt fails, the error is thrown with "(ID: 002)"
				// appended.
				try 
				{
					frm.Show();
				} 
				catch (Exception ex) 
				{
					ShowAgain = true;
				}

				// Runs on the calling thread, so this method blocks until the report has been
				// generated.
				rpt.Run();

				frm.Text = PreviewCaption;

				if (ShowAgain) 
				{
					try 
					{
						frm.Show();
					} 
					catch (Exception ex) 
					{
						throw new System.ApplicationException(ex.Message + " (ID: 002)", ex.InnerException);	
					}
				}
			}
			catch(System.Exception excp)
			{
				// A custom paper size error is shown to the user and not rethrown. Any other error
				// closes the preview and is rethrown as an ApplicationException that carries the
				// original message and the original inner exception.
				if(excp.Message.ToLower().IndexOf("failed to add the custom paper size")!=-1)
				{
					MessageBox.Show("The printer you have selected does not support the custom paper size that needs to be used.\r\n\r\nPlease try a different printer and/or paper size and try again.");
				}
				else
				{
					try
					{
						if(frm!=null)
							frm.Close();
					}
					catch(System.Exception closeExc){};
					throw new System.ApplicationException(excp.Message, excp.InnerException);
				}

				try
				{
					if(frm!=null)
						frm.Close();
				}
				catch(System.Exception exc){};
			}
				
			finally
			{
				// The saved cursor is restored on every path, including rethrown errors.
				form.Cursor = Savecur;
			}
		}

		/// <summary>
		/// Same flow as Show, except the Preview is built with the report and a printer name.
		/// </summary>
		public static void Show_ForLogBookLabels(DataDynamics.ActiveReports.ActiveReport rpt, Form form, string PreviewCaption, bool DisablePrintButton, string PrinterName)
		{
			bool ShowAgain = false;
			bool ExportPutOnClipboardAsk = false;
			bool ZoomOut2Pages = true;
			try{ ExportPutOnClipboardAsk = ((mdiMain)form.MdiParent).mySettings.Export_PutOnClipboard_Ask; } catch(Exception exc) {}
			try{ ZoomOut2Pages = ((mdiMain)form.MdiParent).mySettings.Preview_ZoomOut2Pages; } catch(Exception exc) {}

			System.Windows.Forms.Cursor Savecur = form.Cursor;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			Preview frm = new Preview(DisablePrintButton, rpt, PrinterName);
			try
			{
				PreviewCaption = PreviewCaption.Replace("\r\n", " ");
				frm.Text = PreviewCaption;
				frm.arViewer.Document = rpt.Document;
				frm.WindowState = FormWindowState.Maximized;
				frm.Export_PutOnClipboard_Ask = ExportPutOnClipboardAsk;
				frm.ZoomOutByDefault = ZoomOut2Pages;

				try 
				{
					frm.Show();
				} 
				catch (Exception ex) 
				{
					ShowAgain = true;
				}

				rpt.Run();

				frm.Text = PreviewCaption;

				if (ShowAgain) 
				{
					try 
					{
						frm.Show();
					} 
					catch (Exception ex) 
					{
						throw new System.ApplicationException(ex.Message + " (ID: 002)", ex.InnerException);	
					}
				}
			}
			catch(System.Exception excp)
			{
				if(excp.Message.ToLower().IndexOf("failed to add the custom paper size")!=-1)
				{
					MessageBox.Show("The printer you have selected does not support the custom paper size that needs to be used.\r\n\r\nPlease try a different printer and/or paper size and try again.");
				}
				else
				{
					try
					{
						if(frm!=null)
							frm.Close();
					}
					catch(System.Exception closeExc){};
					throw new System.ApplicationException(excp.Message, excp.InnerException);
				}

				try
				{
					if(frm!=null)
						frm.Close();
				}
				catch(System.Exception exc){};
			}
				
			finally
			{
				form.Cursor = Savecur;
			}
		}

		/// <summary>
		/// When SeparateThread is false, this calls the blocking Show overload. Otherwise it
		/// returns while the report is still generating.
		/// </summary>
		public static void Show(DataDynamics.ActiveReports.ActiveReport rpt, Form form, string PreviewCaption, bool DisablePrintButton, bool SeparateThread)
		{
			PreviewCaption = PreviewCaption.Replace("\r\n", " ");
			ThreadedLoad load = new ThreadedLoad();
			load._frm = form;
			if (!SeparateThread) 
			{
				Show(rpt, form, PreviewCaption, DisablePrintButton);
				return;
			}
			bool ExportPutOnClipboardAsk = false;
			bool ZoomOut2Pages = true;
			try{ ExportPutOnClipboardAsk = ((mdiMain)form.MdiParent).mySettings.Export_PutOnClipboard_Ask; } catch(Exception exc) {}
			try{ ZoomOut2Pages = ((mdiMain)form.MdiParent).mySettings.Preview_ZoomOut2Pages; } catch(Exception exc) {}

			System.Windows.Forms.Cursor Savecur = form.Cursor;
			form.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			Preview frm = new Preview(DisablePrintButton);
			try
			{
				//just open the report preview 
				frm.Export_PutOnClipboard_Ask = ExportPutOnClipboardAsk;
				frm.ZoomOutByDefault = ZoomOut2Pages;
				frm.Text = PreviewCaption;
				frm.arViewer.Document = rpt.Document;
				// The handler is attached before the worker starts, so a completed load can close
				// the status window.
				frm.arViewer.Document.LoadCompleted += new DataDynamics.ActiveReports.Document.LoadCompletedEventHandler(load.Document_LoadCompleted);
				frm.WindowState = FormWindowState.Maximized;
				frm.Show();
			
				// rpt.Run executes on a new thread named "LoadingReport", and nothing here waits
				// for it to finish.
				load.thrLoadReport = new System.Threading.Thread(new System.Threading.ThreadStart(rpt.Run));
				load.thrLoadReport.Name = "LoadingReport";
				load.thrLoadReport.Start();
			
				frm.Text = PreviewCaption;

				// Closing the preview aborts the worker if it is still running and closes the
				// status window.
				frm.Closed += new System.EventHandler(load.myFrm_Closed);

				load.myStatus = new LongStatus();
				load.myStatus.Closed += new System.EventHandler(load.myStatus_Closed);
				load.myStatus.Show();
			}
			catch(System.Exception excp)
			{
				if(excp.Message.ToLower().IndexOf("failed to add the custom paper size")!=-1)
				{
					MessageBox.Show("The printer you have selected does not support the custom paper size that needs to be used.\r\n\r\nPlease try a different printer and/or paper size and try again.");
				}
				else
					RensaTra.Errors.ShowErrorMessage.ShowProperMessage(excp.Message, "5500\r\nPreviewCaption: " + PreviewCaption, excp.StackTrace);
				// In this path, errors are shown through the error dialog with code 5500 and the
				// caption, and are not rethrown.
				frm.Close();
			}
				
			finally
			{
				form.Cursor = Savecur;
			}
		}

		/// <summary>
		/// Holds the state shared by the handlers for one threaded preview: the worker thread, the
		/// status window and the form used to marshal calls.
		/// </summary>
		private class ThreadedLoad
		{
		public Thread thrLoadReport;

		/// <summary>
		/// Uses _frm.Invoke so that ActualCloseStatus runs on the thread that owns _frm. If the
		/// calling form has already been closed, the call is skipped.
		/// </summary>
		public void Document_LoadCompleted(object sender, EventArgs e)
		{
			GeneralDelegate d = new GeneralDelegate(ActualCloseStatus);
			try
			{
				_frm.Invoke(d);
			}
			catch(ObjectDisposedException exc)
			{
				//the calling form may already be closed
			}
			catch(InvalidOperationException exc)
			{
				//the calling form may already be closed
			}
		}

		void ActualCloseStatus()
		{
			if(myStatus != null)
				myStatus.Close();
		}

		public LongStatus myStatus;
		public Form _frm;
		/// <summary>
		/// Errors from Abort and Close are ignored, because the thread or status window may already
		/// have finished.
		/// </summary>
		public void myFrm_Closed(object sender, EventArgs e)
		{
			try
			{
				if(thrLoadReport !=null && thrLoadReport.IsAlive)
				{
					thrLoadReport.Abort();
				}
			}
			catch(Exception exp)
			{
				//sometimes it gets already finished since we marked the stop...
			}

			try
			{
				if(myStatus != null)
				{
					myStatus.Close();
				}
			}
			catch(Exception exp)
			{
				//sometimes it gets already finished since we marked the stop...
			}
		}

		/// <summary>
		/// Clearing the reference makes later close attempts skip the status window, which is
		/// already closed.
		/// </summary>
		public void myStatus_Closed(object sender, EventArgs e)
		{
			myStatus = null;
		}
		}
	}
}
