/*
 * Read-write model of a selection code, the element type of SearchSelectionCodesAsync. Only the
 * four leading strings are non-nullable, while the status and narrations are nullable strings.
 */
using System;
using System.ComponentModel;


namespace VelviNix.FinancialsApis;

public interface ISelectionCodeDetail : IReadModel
{
    public String Description { get; set; }
    public String SelectionCode { get; set; }
    public String SelectionType { get; set; }
    public String ShortDescription { get; set; }
    
    public String? StatusCode { get; set; }
    public String? Narration1 { get; set; }
    public String? Narration2 { get; set; }
    public String? Narration3 { get; set; }
    /// <summary>
    /// The twenty user fields are dynamic, so member access and conversions on them are bound at
    /// run time. A wrong assumption about the stored type surfaces as a RuntimeBinderException when
    /// the value is used, not as a compile error. Each field may also hold null.
    /// </summary>
    public dynamic? UserField1 { get; set; }
    public dynamic? UserField2 { get; set; }
    public dynamic? UserField3 { get; set; }
    public dynamic? UserField4 { get; set; }
    public dynamic? UserField5 { get; set; }
    public dynamic? UserField6 { get; set; }
    public dynamic? UserField7 { get; set; }
    public dynamic? UserField8 { get; set; }
    public dynamic? UserField9 { get; set; }
    public dynamic? UserField10 { get; set; }
    public dynamic? UserField11 { get; set; }
    public dynamic? UserField12 { get; set; }
    public dynamic? UserField13 { get; set; }
    public dynamic? UserField14 { get; set; }
    public dynamic? UserField15 { get; set; }
    public dynamic? UserField16 { get; set; }
    public dynamic? UserField17 { get; set; }
    public dynamic? UserField18 { get; set; }
    public dynamic? UserField19 { get; set; }
    public dynamic? UserField20 { get; set; }
}
