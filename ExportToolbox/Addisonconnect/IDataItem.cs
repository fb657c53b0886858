namespace TelroVo.Toolbox.ExportToolbox.Addisonconnect
{
    /// <summary>
    /// One row of an export area. Its public members are the columns that Ausgabe.Standard writes
    /// to files and DtbSqlServer inserts into the export tables.
    /// </summary>
    public interface IDataItem
    {
    }
}
