// Stand-in for MapInfo MapXtreme's session, catalog, tables and MI SQL commands, not the real
// engine: each table keeps its features as rows (MI_PRINX, GEOLOC, MI_Style) of a System.Data
// table, and a command's where clause is handed to DataTable.Select.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using MapInfo.Geometry;
using MapInfo.Styles;

// The project's tests read the stand-in's features (points and styles) to check what the library drew.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace MapInfo.Engine
{
    public class Session
    {
        public static Session Current { get; } = new Session();
        public MapInfo.Data.Catalog Catalog { get; } = new MapInfo.Data.Catalog();
        public MapInfo.Data.Selections Selections { get; } = new MapInfo.Data.Selections();
    }
}

namespace MapInfo.Data
{
    public class Selections
    {
        public Selection DefaultSelection { get; } = new Selection();
    }

    public class Selection : List<Feature> { }

    public class Feature
    {
        public Feature(FeatureGeometry geometry, Style style) { Geometry = geometry; Style = style; }
        public FeatureGeometry Geometry { get; private set; }
        public Style Style { get; private set; }
    }

    public class TableInfo
    {
        internal TableInfo(string alias, bool temporary) { Alias = alias; Temporary = temporary; }
        public string Alias { get; private set; }
        public bool Temporary { get; private set; }
    }

    public static class TableInfoFactory
    {
        public static TableInfo CreateTemp(string alias) { return new TableInfo(alias, true); }
    }

    public class TableSessionInfo { }

    public class Catalog
    {
        readonly List<Table> tables = new List<Table>();

        /// <summary>The open table of that alias, or null.</summary>
        public Table GetTable(string alias)
        {
            return tables.FirstOrDefault(t => string.Equals(t.Alias, alias, StringComparison.OrdinalIgnoreCase));
        }

        public Table CreateTable(TableInfo info, TableSessionInfo sessionInfo)
        {
            Table table = new Table(info);
            tables.Add(table);
            return table;
        }

        internal void Remove(Table table) { tables.Remove(table); }

        public void CloseAll() { foreach (Table t in tables.ToArray()) t.Close(); }
    }

    public class Table
    {
        internal readonly DataTable Rows = new DataTable();

        internal Table(TableInfo info)
        {
            TableInfo = info;
            Rows.Columns.Add("MI_PRINX", typeof(int));
            Rows.Columns.Add("GEOLOC", typeof(object));
            Rows.Columns.Add("MI_Style", typeof(object));
        }

        public TableInfo TableInfo { get; private set; }
        public string Alias { get { return TableInfo.Alias; } }
        internal event EventHandler Changed, Closed;

        /// <summary>Closes the table; every layer showing it leaves its map.</summary>
        public void Close()
        {
            MapInfo.Engine.Session.Current.Catalog.Remove(this);
            if (Closed != null) Closed(this, EventArgs.Empty);
        }

        public void Clear() { Rows.Rows.Clear(); OnChanged(); }

        /// <summary>Adds the feature as a new row whose MI_PRINX is one more than the largest.</summary>
        public void InsertFeature(Feature feature)
        {
            object max = Rows.Compute("max(MI_PRINX)", "");
            Rows.Rows.Add(max == DBNull.Value ? 1 : (int)max + 1, feature.Geometry, feature.Style);
            OnChanged();
        }

        internal IEnumerable<Feature> Features
        {
            get { return Rows.Rows.Cast<DataRow>().Select(r => new Feature(r["GEOLOC"] as FeatureGeometry, r["MI_Style"] as Style)); }
        }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public enum MIDbType { Geometry, Style }

    public class MIConnection
    {
        public void Open() { }
        public void Close() { }
        public MICommand CreateCommand() { return new MICommand(); }
    }

    public class MICommandParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class MICommandParameterCollection : List<MICommandParameter>
    {
        public MICommandParameter Add(string name, MIDbType type)
        {
            MICommandParameter p = new MICommandParameter { Name = name };
            Add(p);
            return p;
        }
    }

    /// <summary>
    /// Runs "select cols from T [alias] [where ...]", with cols "*", "t.*" or "max(C) [name]", and
    /// "update T set C=param,... where ...", whose values come from the named parameters.
    /// </summary>
    public class MICommand : IDisposable
    {
        static readonly Regex SelectSql = new Regex(@"^\s*select\s+(?<cols>.+?)\s+from\s+(?<table>\S+)(\s+(?!where\b)\w+)?(\s+where\s+(?<where>.+?))?\s*$", RegexOptions.IgnoreCase);
        static readonly Regex UpdateSql = new Regex(@"^\s*update\s+(?<table>\S+)\s+set\s+(?<set>.+?)\s+where\s+(?<where>.+?)\s*$", RegexOptions.IgnoreCase);
        static readonly Regex MaxColumn = new Regex(@"^max\((?<col>\w+)\)\s*(?<name>\w+)?$", RegexOptions.IgnoreCase);

        public string CommandText { get; set; }
        public bool UseTransients { get; set; }
        public MICommandParameterCollection Parameters { get; } = new MICommandParameterCollection();

        /// <summary>
        /// Only the select and update forms in the summary above parse; any other statement throws
        /// InvalidOperationException here, while MapXtreme's MI SQL also accepts joins, functions,
        /// ordering and grouping.
        /// </summary>
        Match Parse(Regex sql, out Table table)
        {
            Match m = sql.Match(CommandText ?? "");
            if (!m.Success) throw new InvalidOperationException("不支持的语句: " + CommandText);
            table = MapInfo.Engine.Session.Current.Catalog.GetTable(m.Groups["table"].Value);
            if (table == null) throw new InvalidOperationException("表不存在: " + m.Groups["table"].Value);
            return m;
        }

        public MIDataReader ExecuteReader()
        {
            Table table;
            Match m = Parse(SelectSql, out table);
            string where = m.Groups["where"].Value;
            Match max = MaxColumn.Match(m.Groups["cols"].Value.Trim());
            if (!max.Success) return new MIDataReader(table.Rows.Select(where));
            DataTable result = new DataTable();
            result.Columns.Add(max.Groups["name"].Success ? max.Groups["name"].Value : max.Groups["col"].Value, typeof(object));
            result.Rows.Add(table.Rows.Compute("max(" + max.Groups["col"].Value + ")", where));
            return new MIDataReader(result.Select());
        }

        public int ExecuteNonQuery()
        {
            Table table;
            Match m = Parse(UpdateSql, out table);
            DataRow[] rows = table.Rows.Select(m.Groups["where"].Value);
            foreach (string assignment in m.Groups["set"].Value.Split(','))
            {
                string[] parts = assignment.Split('=');
                MICommandParameter p = Parameters.First(x => string.Equals(x.Name, parts[1].Trim(), StringComparison.OrdinalIgnoreCase));
                foreach (DataRow r in rows) r[parts[0].Trim()] = p.Value ?? DBNull.Value;
            }
            table.OnChanged();
            return rows.Length;
        }

        public void Dispose() { }
    }

    public class MIDataReader
    {
        readonly DataRow[] rows;
        int index = -1;
        internal MIDataReader(DataRow[] rows) { this.rows = rows; }

        public bool Read() { return ++index < rows.Length; }
        public object GetValue(string column) { return rows[index][column]; }
        public FeatureGeometry GetFeatureGeometry(string column) { return rows[index][column] as FeatureGeometry; }
        public void Close() { }
    }
}
