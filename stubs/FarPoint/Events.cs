// Stand-in for FarPoint Spread: the events' argument types and delegates, key strokes and input maps; written for this project from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);
    public delegate void ClipboardPastedEventHandler(object sender, ClipboardPastedEventArgs e);
    public delegate void DialogKeyEventHandler(object sender, DialogKeyEventArgs e);
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);
    public delegate void EnterCellEventHandler(object sender, EnterCellEventArgs e);
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class CellClickEventArgs : EventArgs
    {
        /// <summary>
        /// Only ColumnHeader and Cancel are carried here; Spread's click arguments also give the
        /// clicked row and column and the mouse button.
        /// </summary>
        internal CellClickEventArgs(bool columnHeader) { ColumnHeader = columnHeader; }
        public bool ColumnHeader { get; }
        public bool Cancel { get; set; }
    }

    public class DialogKeyEventArgs : EventArgs
    {
        internal DialogKeyEventArgs(Keys keyCode) { KeyCode = keyCode; }
        public Keys KeyCode { get; }
    }

    public class LeaveCellEventArgs : EventArgs
    {
        /// <summary>
        /// Only the old and new row are carried here, without the column and new column that
        /// Spread's arguments also give.
        /// </summary>
        internal LeaveCellEventArgs(int row, int newRow) { Row = row; NewRow = newRow; }
        public int Row { get; }
        public int NewRow { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        internal SelectionChangedEventArgs(CellRange range) { Range = range; }
        public CellRange Range { get; }
    }

    public class SelectionChangingEventArgs : EventArgs
    {
        internal SelectionChangingEventArgs(CellRange range) { Range = range; }
        public CellRange Range { get; }
    }

    /// <summary>
    /// ChangeEventArgs and EnterCellEventArgs carry no row or column here, unlike Spread's, which
    /// name the cell that changed or was entered.
    /// </summary>
    public class ChangeEventArgs : EventArgs { internal ChangeEventArgs() { } }
    public class ClipboardPastedEventArgs : EventArgs { internal ClipboardPastedEventArgs() { } }
    public class EditorNotifyEventArgs : EventArgs { internal EditorNotifyEventArgs() { } }
    public class EnterCellEventArgs : EventArgs { internal EnterCellEventArgs() { } }
    public class ColumnWidthChangedEventArgs : EventArgs { internal ColumnWidthChangedEventArgs() { } }

    // A key with its modifiers, the key of an InputMap.
    public class Keystroke
    {
        readonly Keys key, modifiers;
        public Keystroke(Keys key, Keys modifiers) { this.key = key; this.modifiers = modifiers; }
        public override bool Equals(object obj) { return obj is Keystroke k && k.key == key && k.modifiers == modifiers; }
        public override int GetHashCode() { return (int)key ^ (int)modifiers; }
    }

    // Which action a key stroke performs in the spread (see FpSpread.Perform).
    public class InputMap
    {
        readonly Dictionary<Keystroke, object> map = new Dictionary<Keystroke, object>();
        public void Put(Keystroke keystroke, object action) { map[keystroke] = action; }
        internal object Get(Keystroke keystroke) { object a; return map.TryGetValue(keystroke, out a) ? a : null; }
    }

    public class SpreadActions
    {
        SpreadActions() { }
        public static readonly object None = "None";
        public static readonly object ClipboardCopy = "ClipboardCopy";
        public static readonly object ClipboardPasteAsString = "ClipboardPasteAsString";
        public static readonly object MoveToNextColumnWrap = "MoveToNextColumnWrap";
        public static readonly object ClearSelectedCellsData = "ClearSelectedCellsData";
    }
}
