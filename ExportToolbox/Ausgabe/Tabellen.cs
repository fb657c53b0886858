namespace TelroVo.Toolbox.ExportToolbox.Ausgabe
{
    /// <summary>A table name of the export database, as Program.Dbo_Update reads it from the schema.</summary>
    public class Tabellen
    {
        public string NameTabelle;
    }

    /// <summary>A column name of an export table, as Program.Dbo_Update reads it from the schema.</summary>
    public class SqlColumns
    {
        public string COLUMN_NAME;
    }
}
