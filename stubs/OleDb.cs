// Stand-in for System.Data.OleDb: Mono has no OLE DB ("OleDb is not implemented") and there is no
// Jet/Access engine off Windows. Only the members that the program calls, handing on to SQLite
// through Mono.Data.Sqlite. Compiled into the program only when it is built off Windows.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public string ConnectionString { get; set; }

        /// <summary>
        /// Opens the file named by the connection string's Data Source; a file that does not exist
        /// yet is created from the schema script of the same name (.sql) beside it.
        /// </summary>
        internal SqliteConnection Open()
        {
            string file = (string)new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"];
            bool isNew = !File.Exists(file);
            SqliteConnection connection = new SqliteConnection("Data Source=" + file);
            connection.Open();
            if (isNew)
            {
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(Path.ChangeExtension(file, ".sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }
    }

    public class OleDbCommand
    {
        internal readonly string CommandText;
        internal readonly OleDbConnection Connection;
        public readonly OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }
    }

    /// <summary>
    /// Values for the ? placeholders, bound in the order they are added; the names are not used.
    /// </summary>
    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// Runs the command, a select or an update alike; a select's rows come back as a table of the set
        /// </summary>
        public int Fill(DataSet dataSet)
        {
            using (SqliteConnection connection = selectCommand.Connection.Open())
            using (SqliteCommand command = new SqliteCommand(selectCommand.CommandText, connection))
            {
                foreach (object value in selectCommand.Parameters.Values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                return new SqliteDataAdapter(command).Fill(dataSet);
            }
        }
    }
}
