// Zamiennik (stand-in) biblioteki COM ADODB (Microsoft ActiveX Data Objects), której tu nie ma: zestaw rekordów
// (Recordset, Fields, Field) wypełniany zapytaniem wykonanym przez ADO.NET SqlClient na serwerze SQL.
// Napisane od nowa tylko z tego, czego używa program.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

namespace ADODB
{
    /// <summary>Zestaw rekordów wyniku zapytania; pola (Fields) pokazują bieżący rekord.</summary>
    public class Recordset
    {
        private readonly List<object[]> rows = new List<object[]>();
        private int fieldCount;
        private int position;

        public Recordset()
        {
            Fields = new Fields(this);
        }

        public Fields Fields { get; }

        /// <summary>Czy bieżąca pozycja jest za ostatnim rekordem (także gdy wynik jest pusty).</summary>
        public bool EOF => position >= rows.Count;

        /// <summary>
        /// Wykonuje zapytanie (Source) na połączeniu (ActiveConnection: ciąg połączenia OLE DB; SqlClient dostaje go bez Provider) i ustawia się na pierwszym rekordzie.
        /// </summary>
        public void Open(object Source, object ActiveConnection)
        {
            rows.Clear();
            position = 0;
            var polaczenie = new DbConnectionStringBuilder { ConnectionString = Convert.ToString(ActiveConnection) };
            polaczenie.Remove("Provider");
            using (var conn = new SqlConnection(polaczenie.ConnectionString))
            using (var cmd = new SqlCommand(Convert.ToString(Source), conn))
            {
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                {
                    fieldCount = reader.FieldCount;
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                }
            }
        }

        internal int FieldCount => fieldCount;

        internal object FieldValue(int index)
        {
            if (EOF)
            {
                throw new InvalidOperationException("Bieżący rekord nie istnieje (koniec zestawu rekordów).");
            }
            return rows[position][index];
        }
    }

    /// <summary>Pola bieżącego rekordu.</summary>
    public class Fields
    {
        private readonly Recordset recordset;

        internal Fields(Recordset recordset)
        {
            this.recordset = recordset;
        }

        /// <summary>Pole o numerze (od 0).</summary>
        public Field this[object Index]
        {
            get
            {
                int index = Convert.ToInt32(Index);
                if (index < 0 || index >= recordset.FieldCount)
                {
                    throw new IndexOutOfRangeException($"Zestaw rekordów nie ma pola {index}.");
                }
                return new Field(recordset, index);
            }
        }
    }

    /// <summary>Pole bieżącego rekordu; Value to wartość z bazy (DBNull dla NULL).</summary>
    public class Field
    {
        private readonly Recordset recordset;
        private readonly int index;

        internal Field(Recordset recordset, int index)
        {
            this.recordset = recordset;
            this.index = index;
        }

        public object Value => recordset.FieldValue(index);
    }
}
