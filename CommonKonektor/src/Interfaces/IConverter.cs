/*
 * Contract for exporters that write a company's invoices into a directory and expose the resulting
 * file.
 */
using Meltalix.Data.Items;
using System.IO;

namespace Common.Konektor.Interfaces
{
	public interface IConverter
	{
		FileInfo FileInfo { get; }
		void DoConvert(FirmaDane firma, string file, string rejestr);
	}
}
