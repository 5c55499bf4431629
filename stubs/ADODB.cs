// Stand-in for ADODB (Microsoft ActiveX Data Objects), a Windows COM library: the Connection and the
// Recordset through which the program reads Subiekt GT's database, here handed to Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace ADODB
{
    public enum CursorLocationEnum { adUseServer = 2, adUseClient = 3 }

    public enum CursorTypeEnum { adOpenForwardOnly = 0, adOpenStatic = 3 }

    public enum LockTypeEnum { adLockReadOnly = 1 }

    public class Connection
    {
        internal readonly SqliteConnection Sqlite;

        public Connection(SqliteConnection sqlite)
        {
            Sqlite = sqlite;
        }

        public void Close()
        {
            Sqlite.Close();
        }

        internal List<object[]> Wiersze(string sql)
        {
            Recordset rs = new Recordset();
            rs.Open(sql, this, CursorTypeEnum.adOpenForwardOnly, LockTypeEnum.adLockReadOnly, -1);
            return rs.Wiersze;
        }
    }

    public class Field
    {
        public object Value { get; internal set; }
    }

    public class Fields
    {
        private readonly Recordset rs;

        internal Fields(Recordset rs)
        {
            this.rs = rs;
        }

        public Field this[object Index]
        {
            get
            {
                int i = Index is int numer ? numer : rs.Kolumny.FindIndex(k => string.Equals(k, (string)Index, StringComparison.OrdinalIgnoreCase));
                return new Field { Value = rs.Wiersze[rs.Biezacy][i] };
            }
        }
    }

    public class Recordset
    {
        internal readonly List<string> Kolumny = new List<string>();
        internal readonly List<object[]> Wiersze = new List<object[]>();
        internal int Biezacy;

        public CursorLocationEnum CursorLocation { get; set; }

        public bool EOF => Biezacy >= Wiersze.Count;

        public Fields Fields => new Fields(this);

        /// <summary>
        /// In this stub, every row is read into memory at once, and the cursor type, lock type,
        /// options and CursorLocation are all ignored. ADO, by contrast, applies them when it opens
        /// the recordset.
        /// </summary>
        public void Open(string Source, Connection ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            // SQL Server sorts by the column that a quoted alias names; SQLite would take the literal for a constant.
            string sql = Regex.Replace(Source, @"ORDER BY '(\w+)'", "ORDER BY [$1]", RegexOptions.IgnoreCase);
            using (SqliteCommand polecenie = new SqliteCommand(sql, ActiveConnection.Sqlite))
            using (SqliteDataReader czytnik = polecenie.ExecuteReader())
            {
                for (int i = 0; i < czytnik.FieldCount; i++)
                    Kolumny.Add(czytnik.GetName(i));
                while (czytnik.Read())
                {
                    object[] wiersz = new object[czytnik.FieldCount];
                    czytnik.GetValues(wiersz);
                    // A whole number without a declared type (COUNT(*)) is an int in SQL Server.
                    for (int i = 0; i < wiersz.Length; i++)
                        if (wiersz[i] is long liczba && liczba >= int.MinValue && liczba <= int.MaxValue)
                            wiersz[i] = (int)liczba;
                    Wiersze.Add(wiersz);
                }
            }
            Biezacy = 0;
        }

        public void MoveNext()
        {
            // Calling this with EOF already true just keeps raising the index in this stub,
            // whereas ADO raises an error.
            Biezacy++;
        }

        public void Close()
        {
            Kolumny.Clear();
            Wiersze.Clear();
        }
    }
}
