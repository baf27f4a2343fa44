/*
 * Maps between the container search option enum and its three fixed string names in both
 * directions, throwing ArgumentException for anything outside those three.
 */
using System;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// Helps to identify correct type for setting container_search_option when making document search requests
/// </summary>
public static class ContainerSearchOptionMapper
{
    public const string WORKSPACES = "Workspaces";
    public const string FOLDERS = "Folders";
    public const string BOTH = "Both";

    /// <summary>
    /// Lists the accepted names in the same order as the switch arms.
    /// </summary>
    public static readonly string[] SEARCH_OPTIONS = new[] { WORKSPACES, FOLDERS, BOTH };

    public static ContainerSearchOption FromString(string input)
    {
        // Matching is exact and case-sensitive, so "folders" or " Folders" throws.
        return input switch
        {
            WORKSPACES => ContainerSearchOption.Workspaces,
            FOLDERS => ContainerSearchOption.Folders,
            BOTH => ContainerSearchOption.Both,
            _ => throw new ArgumentException("Invalid Container Search Option")
        };
    }

    public static string ToString(ContainerSearchOption input)
    {
        // An enum value outside the three named members, such as one made by casting an int,
        // reaches the throwing arm.
        return input switch
        {
            ContainerSearchOption.Workspaces => WORKSPACES,
            ContainerSearchOption.Folders => FOLDERS,
            ContainerSearchOption.Both => BOTH,
            _ => throw new ArgumentException("Invalid Container Search Option")
        };
    }
}
