/*
 * Shared state for converters: the online invoice list, the app context and the SOAP client, with
 * a session key fetched once in the constructor and reused by every SetOnlineStatus call.
 */
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Business.ExternalApi;
using System.IO;
using System.Collections.Generic;

namespace Common.Konektor.Converters
{
	public class ConverterCore
	{
		public FileInfo FileInfo => file_info;
		protected FileInfo file_info;
		protected List<FakturyOnline> faktury_online;
		protected ContextApp context;
		protected SOAPMeltalix soap;
		protected string session_key = string.Empty;

		public ConverterCore(List<FakturyOnline> faktury_online, ContextApp context, SOAPMeltalix soap)
		{
			this.faktury_online = faktury_online;
			this.context = context;
			this.soap = soap;
			session_key = soap.GetSessionKey();
		}		

		/// <summary>
		/// Returns true only when the file exists and the user declines replacing it; a missing
		/// file or a Yes answer both give false, so the caller may write.
		/// </summary>
		protected bool FileExist(string file)
		{			
			if (File.Exists(file))
			{
				if(Common.UI.CommonDialogs.MessageBoxYesNo(string.Format(Meltalix.Lang.MainLang.FileExistsReplaceQuery, Path.GetFileName(file))) == System.Windows.Forms.DialogResult.Yes)
				{
					return false;
				}				
				return true;
			}
			return false;
		}


		protected void SetOnlineStatus(string id)
		{
			try
			{
				string status;
				// Exceptions are logged and not rethrown, so a failed status change does not reach
				// the caller.
				soap.Service.setInvoiceStatus(session_key, ContextApp.API_KEY, id, out status);
			}
			catch (System.Exception ex)
			{
				context.AddLogEx("Błąd ConverterCore.SetOnlineStatus", ex);
			}
		}
	}
}
