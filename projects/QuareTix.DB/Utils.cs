/*
 * Copies the rows of a query on one connection into a named table on another, and runs single SQL
 * statements. CopyTable reads the source schema once to build one parameterized INSERT whose
 * parameters map to source columns by name, so the destination needs columns with matching names.
 * It then fills and executes that command for each source row. Both methods open the connections
 * they are given, close them in finally, and report exceptions from that point on through Debug
 * output rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using QuareTix.TelriLor;

namespace QuareTix.DB
{
    public static class Utils
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyTable(IDbConnection source, IDbConnection destination, string sourceSQL, string destinationTableName, VES_EventHandler ves_EventHandler)
        {
            Debug.WriteLine(DateTime.Now.ToString("dd-MM-yyyy - HH:mm:ss.ffffff") + " - CopyTable:" + destinationTableName + " - START");
            IDbCommand sourceCommand = source.CreateCommand();
            sourceCommand.CommandText = sourceSQL;
            Debug.WriteLine("SQL:" + sourceSQL);
            IDataReader sourceReader;

            try
            {
                // Both connections stay open for the whole copy, because rows are read from the
                // source while each one is inserted into the destination.
                source.Open();
                destination.Open();

                sourceReader = sourceCommand.ExecuteReader();

                // The schema table holds one row per result column, and its ColumnName and
                // DataType values drive the INSERT built below.
                DataTable sourceSchema = sourceReader.GetSchemaTable();

                IDbCommand destinationCommand = destination.CreateCommand();

                string fields = string.Empty;
                string values = string.Empty;

                // Add data parameters
                foreach (DataRow columnRow in sourceSchema.Rows)
                {
                    // A separator goes before every column but the first, so columns Id and Name
                    // give fields "[Id],[Name]" and values "@Id,@Name".
                    if (fields.Length > 0) { fields += ","; values += ","; }
                    fields = fields + "[" + columnRow["ColumnName"] + "]";
                    values = values + "@" + columnRow["ColumnName"];

                    IDbDataParameter columnParameter = destinationCommand.CreateParameter();
                    columnParameter.ParameterName = "@" + columnRow["ColumnName"];
                    columnParameter.SourceColumn = columnRow["ColumnName"].ToString();

                    // Only DateTime columns get an explicit DbType, which is what the year check
                    // in the row loop tests for.
                    if (columnRow["DataType"] == typeof(DateTime)) columnParameter.DbType = DbType.DateTime; 

                    destinationCommand.Parameters.Add(columnParameter);
                }

                // The VALUES list names the @name parameters, one per column.
                // Names are taken straight from the schema, so a name with "]" or
                // spaces changes the SQL.
                destinationCommand.CommandText = string.Format(@"INSERT INTO {0} ({1})
                    VALUES({2})", destinationTableName, fields.Replace("<NULL>", string.Empty), values);

                int cnt = 0;
                int err = 0;

                while (sourceReader.Read())
                {
                    // Each row has its own try, so a failed insert is counted in err and the copy
                    // goes on with the next row. Only the first failure's message is written.
                    try
                    {
                        foreach (IDbDataParameter columnParameter in destinationCommand.Parameters)
                        {
                            // The value is read by column name through SourceColumn, not by
                            // position.
                            object columnValue = sourceReader[columnParameter.SourceColumn];

                            // SQL Server's datetime type starts at year 1753, so an earlier value
                            // such as 0001-01-01 is sent as NULL. The continue then moves to the
                            // next parameter.
                            if (columnParameter.DbType == DbType.DateTime && columnValue != DBNull.Value && ((DateTime)columnValue).Year < 1753)
                            {
                                columnParameter.Value = DBNull.Value;
                                continue;
                            }
                            else
                            {
                                columnParameter.Value = columnValue;
                            }

                            // The handler is raised once per row for each column whose name
                            // contains "SerialNumber", with the value as text, before that row is
                            // inserted.
                            if (ves_EventHandler != null && columnParameter.SourceColumn.Contains("SerialNumber"))
                            {
                                List<string> _args = new List<string> { columnValue.ToString() };
                                ves_EventHandler(null, new VES_EventArgs(_args));
                            }
                        }

                        destinationCommand.ExecuteNonQuery();
                        cnt = cnt + 1;
                    }
                    catch (Exception e)
	                {
                        if (err == 0) Debug.WriteLine(e.Message);
                        err = err + 1;
                    }
                }

                Debug.WriteLine(err + " records with errors");
                Debug.WriteLine(cnt + " records are copied");
                Debug.WriteLine(DateTime.Now.ToString("dd-MM-yyyy - HH:mm:ss.ffffff") + " - CopyTable:" + destinationTableName + " - END");
            }
            catch (Exception e)
            {
                // Any failure while opening, reading or building the command ends the copy here
                // without rethrowing, so the caller gets no sign of it.
                Console.WriteLine(e.StackTrace);
                Debug.WriteLine(e);
            }
            finally
            {
                destination.Close();
                source.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteSQL(IDbConnection connection, string sqlStatement)
        {
            IDbCommand selectCommand = connection.CreateCommand();
            selectCommand.CommandText = sqlStatement;
            selectCommand.CommandTimeout = 300; // 5 minutes

            try
            {
                // The method opens the connection itself and closes it in finally, whether the
                // statement succeeds or not.
                connection.Open();

                Debug.WriteLine("SQL: " + selectCommand.CommandText);
                selectCommand.ExecuteNonQuery();

                // True means only that the statement ran without an exception. Any error is logged
                // and turned into false.
                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
