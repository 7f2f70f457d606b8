/*
 * Maps objects to table rows by reflection, matching column names to public properties without
 * regard to case. Fill copies a row into an object, and Values reads the object back as
 * column-and-value pairs for the table's columns. Insert, Update and Delete build statements from
 * those pairs with parameters named @p0, @p1 and so on. Get and DBEntityList.Load create entities
 * through a constructor that takes only the Database, which every entity must declare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace QuabeLor.Data
{
    /// <summary>
    /// An entity stored in one table whose columns are named after its properties (compared
    /// without case). The key column is an identity; ID reads it.
    /// </summary>
    public abstract class DBEntityBase : IDBEntityBase
    {
        protected Database db;

        protected DBEntityBase(Database db)
        {
            this.db = db;
        }

        protected abstract string Table { get; }
        protected abstract string Key { get; }

        public long ID
        {
            // GetProperty here matches the key's exact case, unlike Property, so Key must spell
            // the property name exactly.
            get { return Convert.ToInt64(GetType().GetProperty(Key).GetValue(this)); }
        }

        PropertyInfo Property(string column)
        {
            return GetType().GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        /// <summary>Sets each writable property that has a column of the same name.</summary>
        public virtual void Fill(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                PropertyInfo p = Property(c.ColumnName);
                // Read-only properties and null values are skipped, so such properties keep
                // whatever value they had.
                if (p == null || !p.CanWrite || row[c] == DBNull.Value) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object v = row[c];
                // Enums are built from the stored number, and other values are converted, for
                // example an integer column into a long property.
                p.SetValue(this, t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t));
            }
        }

        List<KeyValuePair<string, object>> Values()
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            foreach (string c in db.Columns(Table))
            {
                // The key column, compared in lower case, is left out, so Insert lets the database
                // assign it and Update does not rewrite it.
                if (c == Key.ToLower()) continue;
                PropertyInfo p = Property(c);
                if (p == null || !p.CanRead) continue;
                object v = p.GetValue(this);
                // Enums are written as their integer value.
                if (v != null && v.GetType().IsEnum) v = Convert.ToInt32(v);
                values.Add(new KeyValuePair<string, object>(c, v));
            }
            return values;
        }

        public virtual void Insert()
        {
            List<KeyValuePair<string, object>> values = Values();
            List<string> cols = new List<string>(), pars = new List<string>();
            List<object> args = new List<object>();
            foreach (KeyValuePair<string, object> v in values)
            {
                cols.Add(v.Key);
                pars.Add("@p" + args.Count);
                args.Add(v.Value);
            }
            // With columns nome and refposto, this runs INSERT INTO refeitorios (nome, refposto)
            // VALUES (@p0, @p1) RETURNING RefeitorioID, and the returned id is written into the
            // key property.
            object id = db.Scalar("INSERT INTO " + Table + " (" + string.Join(", ", cols) + ") VALUES ("
                + string.Join(", ", pars) + ") RETURNING " + Key, args.ToArray());
            PropertyInfo key = Property(Key);
            key.SetValue(this, Convert.ChangeType(id, key.PropertyType));
        }

        public virtual void Update()
        {
            List<string> sets = new List<string>();
            List<object> args = new List<object>();
            foreach (KeyValuePair<string, object> v in Values())
            {
                sets.Add(v.Key + " = @p" + args.Count);
                args.Add(v.Value);
            }
            // The id goes last, so with two columns it is @p2 in the WHERE clause.
            args.Add(ID);
            db.Execute("UPDATE " + Table + " SET " + string.Join(", ", sets) + " WHERE " + Key + " = @p" + (args.Count - 1), args.ToArray());
        }

        public virtual void Delete()
        {
            db.Execute("DELETE FROM " + Table + " WHERE " + Key + " = @p0", ID);
        }

        /// <summary>The first row of a query as an entity, or null.</summary>
        public static T Get<T>(Database db, string sql, params object[] values) where T : DBEntityBase
        {
            DataTable table = db.Select(sql, values);
            // Rows after the first are ignored.
            if (table.Rows.Count == 0) return null;
            T item = (T)Activator.CreateInstance(typeof(T), db);
            item.Fill(table.Rows[0]);
            return item;
        }
    }

    /// <summary>A list of entities filled from a query.</summary>
    public class DBEntityList<T> : List<T> where T : DBEntityBase
    {
        protected Database db;

        public DBEntityList(Database db)
        {
            this.db = db;
        }

        /// <summary>Replaces the content with the rows of the query.</summary>
        public void Load(string sql, params object[] values)
        {
            // Clears first, so a second Load replaces the content rather than appending to it.
            Clear();
            foreach (DataRow row in db.Select(sql, values).Rows)
            {
                T item = (T)Activator.CreateInstance(typeof(T), db);
                item.Fill(row);
                Add(item);
            }
        }

        public List<object> AsGeneric
        {
            // A new list of the same items, typed as object.
            get { return ConvertAll<object>(x => x); }
        }
    }
}
