// Część zamiennika SQL Servera: SQL Server zna typ kolumny wyniku także wtedy, gdy wartość to NULL (np. SUM bez wierszy);
// SQLite go nie zna i podaje object, czego NHibernate nie umie odczytać. Ten czytnik podaje wtedy typ liczbowy.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

namespace Meltalix.Stubs.Sqlite
{
    /// <summary>Polecenie SQLite, którego czytnik podaje typ kolumny z samym NULL.</summary>
    public class TypedNullCommand : DbCommand
    {
        private readonly DbCommand c;

        public TypedNullCommand(DbCommand command) { c = command; }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new TypedNullReader(c.ExecuteReader(behavior));

        public override string CommandText { get => c.CommandText; set => c.CommandText = value; }
        public override int CommandTimeout { get => c.CommandTimeout; set => c.CommandTimeout = value; }
        public override CommandType CommandType { get => c.CommandType; set => c.CommandType = value; }
        public override bool DesignTimeVisible { get => c.DesignTimeVisible; set => c.DesignTimeVisible = value; }
        public override UpdateRowSource UpdatedRowSource { get => c.UpdatedRowSource; set => c.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => c.Connection; set => c.Connection = value; }
        protected override DbParameterCollection DbParameterCollection => c.Parameters;
        protected override DbTransaction DbTransaction { get => c.Transaction; set => c.Transaction = value; }
        public override void Cancel() => c.Cancel();
        protected override DbParameter CreateDbParameter() => c.CreateParameter();
        public override int ExecuteNonQuery() => c.ExecuteNonQuery();
        public override object ExecuteScalar() => c.ExecuteScalar();
        public override void Prepare() => c.Prepare();
        protected override void Dispose(bool disposing) { if (disposing) c.Dispose(); }
    }

    public class TypedNullReader : DbDataReader
    {
        private readonly DbDataReader r;

        public TypedNullReader(DbDataReader reader) { r = reader; }

        public override Type GetFieldType(int i)
        {
            var t = r.GetFieldType(i);
            // Any column the SQLite reader types as object is reported as double, whatever values
            // it holds. The value getters below still pass the underlying reader's values through
            // unchanged.
            return t == typeof(object) ? typeof(double) : t;
        }

        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override object this[int i] => r[i];
        public override object this[string name] => r[name];
        public override bool GetBoolean(int i) => r.GetBoolean(i);
        public override byte GetByte(int i) => r.GetByte(i);
        public override long GetBytes(int i, long o, byte[] b, int bo, int l) => r.GetBytes(i, o, b, bo, l);
        public override char GetChar(int i) => r.GetChar(i);
        public override long GetChars(int i, long o, char[] b, int bo, int l) => r.GetChars(i, o, b, bo, l);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => r.GetDateTime(i);
        public override decimal GetDecimal(int i) => r.GetDecimal(i);
        public override double GetDouble(int i) => r.GetDouble(i);
        public override IEnumerator GetEnumerator() => r.GetEnumerator();
        public override float GetFloat(int i) => r.GetFloat(i);
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override short GetInt16(int i) => r.GetInt16(i);
        public override int GetInt32(int i) => r.GetInt32(i);
        public override long GetInt64(int i) => r.GetInt64(i);
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int i) => r.GetString(i);
        public override object GetValue(int i) => r.GetValue(i);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override void Close() => r.Close();
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); }
    }
}
