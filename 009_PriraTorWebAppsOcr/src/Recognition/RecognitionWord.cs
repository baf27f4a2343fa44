/*
 * One recognised word with its text, position, confidence and font details, fixed after
 * initialisation.
 */
namespace PriraTor.WebApps.Ocr.Recognition;

[System.Diagnostics.DebuggerDisplay("Text='{Text}' Confidence={Confidence} BaselineAngle={BaselineAngle}")]
public class RecognitionWord : ICloneable
{
    public required string Text { get; init; }
    public required double BaselineAngle { get; init; }
    public required BoundingBox BoundingBox { get; init; }
    public required int Confidence { get; init; }
    public required bool FontBold { get; init; }
    public required bool FontItalic { get; init; }
    public required string? FontFamily { get; init; }
    public required double? FontSize { get; init; }

    /// <summary>
    /// A shallow copy: the BoundingBox struct is copied with the object, while the strings are
    /// shared.
    /// </summary>
    public object Clone() => MemberwiseClone() as RecognitionWord;

    /// <summary>
    /// Confidence is an int, so the 0.00 format prints e.g. 87.00%, and the area is the
    /// axis-aligned extent.
    /// </summary>
    public override string ToString() => $"Text='{Text}' Confidence={Confidence:0.00}% Area='{BoundingBox.ToExtents()}'";
}
