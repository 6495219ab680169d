using System;
using System.Data;
using System.IO;

namespace RalnoRia
{
    public class CsvExport
    {
        //Per esportare il datagridview in csv

        public void ExportToCsv(DataSet source, string filepath)
        {
            StreamWriter sw;
            sw = new StreamWriter(filepath);
            try
            {
                CreateCsv(source.Tables[0], sw, true);    
            }
            finally // this gets executed even after a Return statement inside the try block
            {    
                sw.Close();   
            }
        }
   
        private void CreateCsv(DataTable dt, StreamWriter file, bool writeHeader)
        {
            if (writeHeader)
            {
                // first write a line with the columns name
                string[] columnNames = new string[dt.Columns.Count];
                for (int col = 0; col < dt.Columns.Count; col++)
                {
                    columnNames[col] = dt.Columns[col].ColumnName;
                    columnNames[col] = GetWriteableValue(columnNames[col]);
                }

                file.WriteLine(String.Join(";", columnNames));
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // now write all the rows

                string[] rowValues = new string[dt.Columns.Count];

                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    object obj = dt.Rows[i][j];
                    rowValues[j] = GetWriteableValue(obj);
                }
                file.WriteLine(String.Join(";", rowValues));
            }

        }

        private string GetWriteableValue(object o)
        {

            string strOut;

            // treatment of null values
            if (o == null || o == Convert.DBNull)
                return "";



            // convert o into a string
            strOut = o.ToString();

            // treatment of DateTime fields
            if (o is DateTime)
            {
                DateTime orario = (DateTime)o;

                if (orario.Year < 1900) //zenvilix use 1899-12-30 to represent time
                {
                    TimeSpan ts = orario - new DateTime(1899, 12, 30);
                    strOut = string.Format("{0}:{1}:{2}", (ts.Days * 24 + ts.Hours), ts.Minutes, ts.Seconds);
                }
                else //its a date or a datetime
                {
                    strOut = orario.ToShortDateString();

                    // if there is not any time, do not print time
                    if (!((orario.Hour <= 0) && (orario.Minute <= 0)) || orario.Second > 0)
                       strOut += string.Format(" {0}:{1}:{2}",  orario.Hour, orario.Minute, orario.Second);
                }

            }

            // treatment of string values (including internal double quotes escaping)
            if (strOut.IndexOf("\"", StringComparison.Ordinal) != -1)
            {
                // double up on double quotes
                strOut = strOut.Replace("\"", "\"\"");
            }


            if (o is String)
            {
                // text starting like a formula is prefixed so it is not evaluated
                if (strOut.StartsWith("=") || strOut.StartsWith("@") || strOut.StartsWith("+") || strOut.StartsWith("-"))
                {
                    strOut = "\t" + strOut;
                }
            }

            // return the value in quotes
            return "\"" + strOut + "\"";
        }

    }
}
