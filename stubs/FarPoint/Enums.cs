// Stand-in for FarPoint Spread: the enumerations, with the values the program uses; written for this project from its callers.
using System;

namespace FarPoint.Excel
{
    [Flags] public enum ExcelOpenFlags { TruncateEmptyRowsAndColumns = 1 }
    [Flags] public enum ExcelSaveFlags { UseOOXMLFormat = 1, NoFormulas = 2 }
}

namespace FarPoint.Win
{
    public enum ComplexBorderSideStyle { None, ThinLine, DashedLine, DoubleLine }
    public enum ProgressStyle { }
}

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { General, Left, Center, Right }
    public enum CellVerticalAlignment { General, Center }
    [Flags] public enum SelectionBlockOptions { Cells = 1, Rows = 2 }
    public enum SplitBoxPolicy { AsNeeded, Always, Never }
    public enum PrintOrientation { Portrait, Landscape }
    public enum TabStripPolicy { AsNeeded, Always }
    public enum ClipboardCopyOptions { All }
    public enum ClipboardPasteOptions { All }
    public enum NoteStyle { PopupNote }
    public enum Centering { None, Horizontal }
    public enum GridLineType { Flat }
    public enum HorizontalPosition { Left, Nearest }
    public enum VerticalPosition { Top, Nearest }
    public enum InputMapMode { WhenFocused, WhenAncestorOfFocused }
    public enum ScrollBarPolicy { AsNeeded }
    public enum AutoFilterMode { EnhancedContextMenu }
    public enum ClipboardOptions { NoHeaders }
    public enum OperationMode { Normal }
}

namespace FarPoint.Win.Spread.CellType
{
    public enum LeadingZero { Yes, No }
    public enum NegativeFormat { LeadingMinus }
    public enum DateTimeFormat { ShortDate, UserDefined }
    public enum ButtonTextAlign { TextBottomPictureTop, TextRightPictureLeft }
    public enum TextOrientation { TextRotateCustom }
}

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
}
