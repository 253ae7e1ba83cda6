/*
 * Row shape with the same inherited base as Tb20, eighteen string columns (R5–R13 and E2–E10) and
 * one byte array column, E11.
 */
using System;

namespace DataCreation_Library;
internal class Tb22 : TBCommanFeilds
{
    public string R5 { get; set; } = string.Empty;
    public string R6 { get; set; } = string.Empty;
    public string R7 { get; set; } = string.Empty;
    public string R8 { get; set; } = string.Empty;
    public string R9 { get; set; } = string.Empty;
    public string R10 { get; set; } = string.Empty;
    public string R11 { get; set; } = string.Empty;
    public string R12 { get; set; } = string.Empty;
    public string R13 { get; set; } = string.Empty;
    public string E2 { get; set; } = string.Empty;
    public string E3 { get; set; } = string.Empty;
    public string E4 { get; set; } = string.Empty;
    public string E5 { get; set; } = string.Empty;
    public string E6 { get; set; } = string.Empty;
    public string E7 { get; set; } = string.Empty;
    public string E8 { get; set; } = string.Empty;
    public string E9 { get; set; } = string.Empty;
    public string E10 { get; set; } = string.Empty;
    /// <summary>
    /// Unlike Tb20, where R12 holds the bytes, here R12 is text and E11 is the single binary
    /// column, so the two classes cannot share mapping code column for column.
    /// </summary>
    public byte[] E11 { get; set; } = Array.Empty<byte>();
}
