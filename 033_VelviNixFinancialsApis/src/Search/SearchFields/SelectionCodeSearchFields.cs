/*
 * Selection code search fields, from SelectionType (0) through UserField20 (27). Id and Type are
 * aliases of SelectionCode (1) and SelectionType (0), so each pair holds the same value.
 */
namespace VelviNix.FinancialsApis.Search.SearchFields;

public enum SelectionCodeSearchFields
{
  SelectionType,
  SelectionCode,
  StatusCode,
  ShortDescription,
  Description,
  Narration1,
  Narration2,
  Narration3,
  UserField1,
  UserField2,
  UserField3,
  UserField4,
  UserField5,
  UserField6,
  UserField7,
  UserField8,
  UserField9,
  UserField10,
  UserField11,
  UserField12,
  UserField13,
  UserField14,
  UserField15,
  UserField16,
  UserField17,
  UserField18,
  UserField19,
  UserField20,

  Id = SelectionCode, Type = SelectionType
}
