/*
 * Converts a free-text search field name into a SelectionCodeSearchFields value by lowercasing it
 * and matching it exactly against 28 known names: type, code, status, short and long description,
 * three narrations and user fields 1 to 20. Map is an explicit interface implementation, so it can
 * be called only through an ISearchElementFieldMapper<SelectionCodeSearchFields> reference, the
 * way SearchElementMapper calls its field mapper.
 */
using System;
using VelviNix.FinancialsApis.Search.SearchFields;

namespace PriraTor.Connectors.VelviNix.Financials.Common;

internal class SelectionCodeSearchElementFieldMapper : ISearchElementFieldMapper<SelectionCodeSearchFields>
{
    SelectionCodeSearchFields ISearchElementFieldMapper<SelectionCodeSearchFields>.Map( string? field_name )
    {
        // Lowercasing makes the match case-insensitive, so "StatusCode" becomes "statuscode" and
        // maps to StatusCode, while "UserField21" matches nothing and throws. Names must match in
        // full and are not trimmed, so " description" and "desc" are both rejected. A null name
        // stays null through ?. and, like an empty string, reaches a blank-field arm. Every other
        // miss throws ArgumentOutOfRangeException quoting the name as it was given. To add a
        // field, add a lowercase key, since a key with an uppercase letter could never match the
        // lowercased input.
        return field_name?.ToLower() switch
        {
            "selectiontype"                   => SelectionCodeSearchFields.SelectionType,
            "selectioncode"                   => SelectionCodeSearchFields.SelectionCode,
            "statuscode"                      => SelectionCodeSearchFields.StatusCode,
            "shortdescription"                => SelectionCodeSearchFields.ShortDescription,
            "description"                     => SelectionCodeSearchFields.Description,
            "narration1"                      => SelectionCodeSearchFields.Narration1,
            "narration2"                      => SelectionCodeSearchFields.Narration2,
            "narration3"                      => SelectionCodeSearchFields.Narration3,
            "userfield1"                      => SelectionCodeSearchFields.UserField1,
            "userfield2"                      => SelectionCodeSearchFields.UserField2,
            "userfield3"                      => SelectionCodeSearchFields.UserField3,
            "userfield4"                      => SelectionCodeSearchFields.UserField4,
            "userfield5"                      => SelectionCodeSearchFields.UserField5,
            "userfield6"                      => SelectionCodeSearchFields.UserField6,
            "userfield7"                      => SelectionCodeSearchFields.UserField7,
            "userfield8"                      => SelectionCodeSearchFields.UserField8,
            "userfield9"                      => SelectionCodeSearchFields.UserField9,
            "userfield10"                     => SelectionCodeSearchFields.UserField10,
            "userfield11"                     => SelectionCodeSearchFields.UserField11,
            "userfield12"                     => SelectionCodeSearchFields.UserField12,
            "userfield13"                     => SelectionCodeSearchFields.UserField13,
            "userfield14"                     => SelectionCodeSearchFields.UserField14,
            "userfield15"                     => SelectionCodeSearchFields.UserField15,
            "userfield16"                     => SelectionCodeSearchFields.UserField16,
            "userfield17"                     => SelectionCodeSearchFields.UserField17,
            "userfield18"                     => SelectionCodeSearchFields.UserField18,
            "userfield19"                     => SelectionCodeSearchFields.UserField19,
            "userfield20"                     => SelectionCodeSearchFields.UserField20,
            "" => throw new ArgumentOutOfRangeException( "User Search field is blank" ),
            null => throw new ArgumentOutOfRangeException( "User Search field is blank" ),
            var _                             => throw new ArgumentOutOfRangeException( "User Search field " + field_name + " is not recognised" )
        };
    }
}
