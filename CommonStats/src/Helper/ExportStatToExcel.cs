/*
 * Writes statistics to .xlsx files with NPOI. Export builds a period-by-series table with one
 * column per dictionary key and one row per period from the first series, then places each series'
 * document counts by matching the period text. ExportIloscDok writes a plain list of date and
 * count with no header. Both overwrite the target file and write the workbook before the stream
 * closes.
 */
using Common.Functions;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System.Collections.Generic;
using System.IO;

namespace Common.Stats.Helper
{
    public class ExportStatToExcel
    {
        public void Export(string file_name, Dictionary<string, List<StatystykaItem>> stats)
        {
            using (FileStream stream = new FileStream(file_name, FileMode.Create, FileAccess.Write))
            {
                IWorkbook workbook = new XSSFWorkbook();
                ISheet excelSheet = workbook.CreateSheet("Statystyki");
                int rowNum = 0;

                // The header row has spaces in cell 0, then the keys from column 1 onward, in
                // dictionary enumeration order.
                IRow row = excelSheet.CreateRow(rowNum);
                row.CreateCell(0).SetCellValue("   ");
                var cellNum = 1;

                foreach (var kvp in stats)
                {
                    row.CreateCell(cellNum).SetCellValue(kvp.Key);
                    cellNum++;
                }

                // rowNum is increased before each CreateRow, so periods start at row 2 and row 1
                // stays empty.
                rowNum = 1;



                Dictionary<string, IRow> stat_rows = new Dictionary<string, IRow>();

                // Row labels come only from the first series. A repeated FriendlyPeriod makes Add
                // throw, and a later series with a period missing from the first one throws on the
                // lookup below.
                foreach (var kvp in stats)
                {
                    foreach (var v in kvp.Value)
                    {                        
                        rowNum++;
                        row = excelSheet.CreateRow(rowNum);
                        row.CreateCell(0).SetCellValue(v.FriendlyPeriod);                        

                        stat_rows.Add(v.FriendlyPeriod, row);
                    }
                    break;
                }

                cellNum = 1;

                // cellNum moves forward once per key in the same order as the header, so each
                // value lands under its own key.
                foreach (var kvp in stats)
                {
                    foreach (var v in kvp.Value)
                        stat_rows[v.FriendlyPeriod].CreateCell(cellNum).SetCellValue((double)v.IloscDokMeltalix);

                    cellNum++;
                }

                workbook.Write(stream);
            }
        }
        public void ExportIloscDok(string file_name, List<StatystykaItem> list)
        {
            using (FileStream stream = new FileStream(file_name, FileMode.Create, FileAccess.Write))
            {
                IWorkbook workbook = new XSSFWorkbook();
                ISheet excelSheet = workbook.CreateSheet("Ilość zeskanowanych faktur");
                int rowNum = 0;
                

                foreach (var v in list)
                {
                    IRow row = excelSheet.CreateRow(rowNum);
                    row.CreateCell(0).SetCellValue(Converters.DateToString(v.DataZdarzenia));
                    row.CreateCell(1).SetCellValue((double)v.IloscDokMeltalix);
                    rowNum++;                 
                }                

                workbook.Write(stream);
            }
        }
    }
}
