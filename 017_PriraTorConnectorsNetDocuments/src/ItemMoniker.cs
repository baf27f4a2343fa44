/*
 * Converts an item reference, an item type plus an optional id, to and from a query-style string
 * such as "type=Folder&id=42". Serialise escapes both parts, and Deserialise unescapes them. Type
 * names come from _typeMap in both directions, so a name is valid only if it is listed there.
 * Parsing is lenient: unknown keys are ignored, and a pair without a value ends parsing early.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.NetDocuments;

internal class ItemMoniker
{
	#region Internal Properties
	public ItemTypes Type { get; set; }

	public string Id { get; set; }
	#endregion

	#region Internal Constructors
	public ItemMoniker()
	{
	}

	public ItemMoniker( ItemTypes type, string id = null )
	{
		this.Type = type;
		this.Id = id;
	}

	#endregion

	#region Internal Methods
	/// <summary>
	/// For example, Type Folder with Id "a b" gives "type=Folder&amp;id=a%20b". A null or empty Id
	/// drops the id part. A Type missing from _typeMap throws from the dictionary indexer.
	/// </summary>
	public string Serialise()
	{
		var type_name = Uri.EscapeDataString( _typeMap[ this.Type ] );
		var id = Uri.EscapeDataString( this.Id ?? "" );
		var s = $"type={type_name}";
		if ( !string.IsNullOrEmpty( id ) )
		{
			s = string.Join( "&", s, $"id={id}" );
		}

		return s;
	}

	/// <summary>
	/// Null or empty input gives null rather than a moniker with a default Type and no Id.
	/// </summary>
	public static ItemMoniker DeserialiseOrNull( string moniker_string )
	{
		if ( !string.IsNullOrEmpty( moniker_string ) )
		{
			return Deserialise( moniker_string );
		}

		return null;
	}

	public static ItemMoniker Deserialise( string moniker_string )
	{
		var o = new ItemMoniker();
		var pairs = moniker_string.Split( '&', StringSplitOptions.RemoveEmptyEntries );
		foreach ( var p in pairs )
		{
			var a = p.Split( '=' );
			// A pair with no '=' stops the loop, so any later pairs are ignored and fields not yet
			// read keep their defaults.
			if ( a.Count() < 2 )
			{
				break;
			}

			var name = a[ 0 ];
			// This reverses the escaping done by Serialise, so "Recent%20Workspaces" turns back
			// into "Recent Workspaces".
			var value = Uri.UnescapeDataString( a[ 1 ] );
			switch ( name )
			{
				case "type":
					o.Type = NodeTypeFromName( value );
					break;
				case "id":
					o.Id = value;
					break;
			}
		}

		return o;
	}

	#endregion

	#region Private Methods
	/// <summary>
	/// ContainsValue uses the dictionary's default case-sensitive comparison. Only names that match
	/// _typeMap exactly get through, and any other name throws.
	/// </summary>
	private static ItemTypes NodeTypeFromName( string name )
	{
		if ( !_typeMap.ContainsValue( name ) )
		{
			throw new Exception( $"Invalid item type: {name}" );
		}

		return _typeMap.First( i => string.Equals( i.Value, name, StringComparison.OrdinalIgnoreCase ) ).Key;
	}

	#endregion

	/// <summary>
	/// Maps each item type to its service type name. Lookups run both ways, so every name must be
	/// unique.
	/// </summary>
	private static readonly Dictionary<ItemTypes, string> _typeMap = new Dictionary<ItemTypes, string>
	{
		// ReSharper disable StringLiteralTypo - these strings are service defined type codes
		{ ItemTypes.Root, "Root" },
		{ ItemTypes.Repositories, "Repositories" },
		{ ItemTypes.Repository, "Repository" },
		{ ItemTypes.Cabinets, "Cabinets" },
		{ ItemTypes.Cabinet, "Cabinet" },
		{ ItemTypes.RecentWorkspaces, "Recent Workspaces" },
		{ ItemTypes.Workspace, "Workspace" },
		{ ItemTypes.Folder, "Folder" },
		{ ItemTypes.Document, "Document" },
		// ReSharper restore StringLiteralTypo
	};
}
