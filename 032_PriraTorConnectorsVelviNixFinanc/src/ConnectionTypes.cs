namespace PriraTor.Connectors.VelviNix.Financials;

/// <summary>
/// In CiA we have two connection types, static business views, and a more open
/// metadata-driven approach embodied in the data model API. Some actions we only
/// support connection type BV, and some only DM, however the search action which
/// we need feature parity with on BV, supports both connection types
/// </summary>
public enum ConnectionTypes
{
    /// <summary>
    /// BusinessView is 0 and DataModel is 1 as implicit values. Reordering the members changes
    /// these numbers.
    /// </summary>
    BusinessView,
    DataModel
}
