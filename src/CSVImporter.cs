/*
 * Reads a UTF-8 delimited file into a DataSet named Import with one table, also named Import. The
 * first record becomes the string column names, and each later record becomes a row. On any
 * failure the exception goes into ClassException and the method returns null. The parser is closed
 * in every case.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace StudyProf_3._0
{
    class CSVImporter
    {

        private Exception _ClassException;

        internal Exception ClassException
        {
            get { return _ClassException; }
        }

        internal System.Data.DataSet GetCSVFile(String _strFilePath, String[] _strDelimiters)
        {
            TextFieldParser parser = null;
            try
            {
                parser = new TextFieldParser(_strFilePath, Encoding.UTF8);
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(_strDelimiters);
                DataSet dsReturnDataSet = new DataSet("Import");
                dsReturnDataSet.Tables.Add("Import");

                // An empty file makes ReadFields return null, so the loop throws and the caller
                // gets null. A repeated header name fails the same way inside Columns.Add.
                string[] fields = parser.ReadFields();
                foreach (String strField in fields)
                {
                    dsReturnDataSet.Tables["Import"].Columns.Add(strField, System.Type.GetType("System.String"));
                }

                while (!parser.EndOfData)
                {
                    fields = parser.ReadFields();
                    // Rows.Add throws if a record has more fields than there are header columns,
                    // which also ends in null.
                    dsReturnDataSet.Tables["Import"].Rows.Add(fields);

                }
                return dsReturnDataSet;
            } catch (Exception ex)
            {
                _ClassException = ex;
                return null;
            } finally
            {
                if (parser != null) parser.Close();
            }
        }
    }
}
