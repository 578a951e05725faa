/*
 * Engine-side enumerations, each member with an explicit value, for barcode text placement, box
 * edges, text alignment, font style flags and pen dash styles.
 */
using System;

namespace Miteren
{
    public enum BarcodeTextPosition
    {
        None = 0,
        Below = 1,
        Above = 2,
    }

    public enum Edge
    {
        Left = 0,
        Top = 1,
        Right = 2,
        Bottom = 3,
    }

    public enum TextAlign
    {
        Left = 0,
        Right = 1,
        Center = 2,
        Justified = 3,
    }

    /// <summary>
    /// These are bit flags that Document.SetStyleFlag ORs in or masks out, so Bold together with
    /// Italic is 3.
    /// </summary>
    [Flags]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8,
    }

    /// <summary>
    /// Document casts its own pen style to this enum by number, so these values must stay as they
    /// are.
    /// </summary>
    public enum PenStyle
    {
        Solid = 0,
        Dash = 1,
        Dot = 2,
        DashDot = 3,
        DashDotDot = 4,
    }
}
