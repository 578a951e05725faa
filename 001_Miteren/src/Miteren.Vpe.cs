/*
 * Enumerations for print orientation and duplex, preview actions and commands, background fills,
 * automatic page-break modes and hatch patterns.
 */
namespace Miteren
{
    public enum PrintOrientation
    {
        Auto,
        Portrait,
        Landscape
    }

    public enum PrintDuplex
    {
        PrinterDefault,
        OneSided,
        LongEdge,
        ShortEdge
    }

    public enum PreviewAction
    {
        FirstPage,
        PreviousPage,
        NextPage,
        LastPage,
        ZoomIn,
        ZoomOut,
        ActualSize,
        FitWidth,
        FitPage,
        Save,
        Mail,
        Print,
        ToggleRuler,
        ToggleGrid
    }

    public enum PreviewCommand
    {
        /// <summary>
        /// Numbering starts at 1, so Mail is 2, Print 3 and Close 4, and zero matches no command.
        /// </summary>
        Save = 1,
        Mail,
        Print,
        Close
    }

    public enum Background
    {
        Transparent,
        Solid,
        GradientLinear,
        GradientRect,
        GradientEllipse
    }

    /// <summary>
    /// Document.SetAutoPageBreak casts a raw int to this enum, so the order fixes the mapping: 0
    /// On, 1 Off, 2 NoLimits, 3 Full.
    /// </summary>
    public enum AutoBreak
    {
        On,
        Off,
        NoLimits,
        Full
    }

    public enum Hatch
    {
        /// <summary>
        /// None is -1, so Horizontal takes 0.
        /// </summary>
        None = -1,
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal,
        Cross,
        DiagonalCross
    }
}
