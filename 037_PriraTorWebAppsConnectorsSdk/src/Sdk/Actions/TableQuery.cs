/*
 * Wraps a DataTable as a successful action result. The table is kept out of JSON, and its data is
 * serialised through Rows instead.
 */
using System.Data;
using System.Text.Json.Serialization;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace PriraTor.WebApps.Connectors.Sdk.Actions.TableQuery;

public class TableQueryResult : ActionResult
{
    public TableQueryResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    public TableQueryResult(DataTable table) : base(StatusCodes.Success)
    {
        Table = table;
    }

    /// <summary>
    /// Rows is rebuilt on every read. Each DataRow becomes a column-name map, DBNull cells become
    /// null, and a null Table gives no rows.
    /// </summary>
    [JsonIgnore]
    public DataTable Table { get; }

    /// <summary>
    /// The table's rows, each a column name to value map.
    /// </summary>
    public IEnumerable<Dictionary<string, object>> Rows
        => Table?.Rows.Cast<DataRow>().Select(row => Table.Columns.Cast<DataColumn>()
            .ToDictionary(column => column.ColumnName, column => row.IsNull(column) ? null : row[column]))
           ?? Enumerable.Empty<Dictionary<string, object>>();

    /// <summary>
    /// Lets a method declared to return TableQueryResult simply return a DataTable, which becomes a
    /// Success result.
    /// </summary>
    public static implicit operator TableQueryResult(DataTable table) => new(table);
}
