// Stand-in for FarPoint Spread: borders, styles, grid lines, focus indicator and conditional formatting; written for this project from its callers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FarPoint.Win
{
    // A cell border; draws itself inside the cell's rectangle.
    public abstract class Border
    {
        internal abstract void Draw(Graphics g, Rectangle r);
    }

    public class ComplexBorderSide
    {
        public static readonly ComplexBorderSide Empty = new ComplexBorderSide(ComplexBorderSideStyle.None);
        readonly ComplexBorderSideStyle style;
        public ComplexBorderSide(ComplexBorderSideStyle style) { this.style = style; }

        internal void Draw(Graphics g, Point a, Point b, Point inward)
        {
            if (style == ComplexBorderSideStyle.None) return;
            using (Pen pen = new Pen(Color.Black))
            {
                if (style == ComplexBorderSideStyle.DashedLine) pen.DashStyle = DashStyle.Dash;
                g.DrawLine(pen, a, b);
                if (style == ComplexBorderSideStyle.DoubleLine)
                    g.DrawLine(pen, a.X + inward.X * 2, a.Y + inward.Y * 2, b.X + inward.X * 2, b.Y + inward.Y * 2);
            }
        }
    }

    // Sides in the order left, top, right, bottom; null = no line on that side.
    public class ComplexBorder : Border
    {
        readonly ComplexBorderSide left, top, right, bottom;
        public ComplexBorder(ComplexBorderSide side) : this(side, side, side, side) { }
        public ComplexBorder(ComplexBorderSide left, ComplexBorderSide top, ComplexBorderSide right, ComplexBorderSide bottom)
        {
            this.left = left; this.top = top; this.right = right; this.bottom = bottom;
        }

        internal override void Draw(Graphics g, Rectangle r)
        {
            int x2 = r.Right - 1, y2 = r.Bottom - 1;
            left?.Draw(g, new Point(r.X, r.Y), new Point(r.X, y2), new Point(1, 0));
            top?.Draw(g, new Point(r.X, r.Y), new Point(x2, r.Y), new Point(0, 1));
            right?.Draw(g, new Point(x2, r.Y), new Point(x2, y2), new Point(-1, 0));
            bottom?.Draw(g, new Point(r.X, y2), new Point(x2, y2), new Point(0, -1));
        }
    }

    public class LineBorder : Border
    {
        readonly Color color; readonly int thickness;
        public LineBorder(Color color, int thickness) { this.color = color; this.thickness = thickness; }

        internal override void Draw(Graphics g, Rectangle r)
        {
            using (Pen pen = new Pen(color, thickness) { Alignment = PenAlignment.Inset })
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    public class DoubleLineBorder : Border
    {
        readonly Color color;
        public DoubleLineBorder(Color color) { this.color = color; }

        internal override void Draw(Graphics g, Rectangle r)
        {
            using (Pen pen = new Pen(color))
            {
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                g.DrawRectangle(pen, r.X + 2, r.Y + 2, r.Width - 5, r.Height - 5);
            }
        }
    }
}

namespace FarPoint.Win.Spread
{
    // The look of an area (data, headers, footer, filter bar, corners): what a cell shows when nothing closer sets it.
    public class StyleInfo
    {
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public Color NoteIndicatorColor { get; set; } = Color.Red;
        public string Parent { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Border Border { get; set; }
    }

    public class GridLine
    {
        internal readonly Color Color;
        public GridLine(GridLineType type, Color color) { Color = color; }
    }

    public class DefaultFocusIndicatorRenderer
    {
        internal readonly int Thickness;
        public DefaultFocusIndicatorRenderer(int thickness) { Thickness = thickness; }
    }

    public interface IConditionalFormattingRule { }

    // Shows a cell's text in ForeColor when its number lies between FirstValue and SecondValue (or outside them when IsNotBetween).
    // The flags say whether each bound is a formula; formulas are not evaluated here, a bound is always taken as a value.
    public class BetweenValuesConditionalFormattingRule : IConditionalFormattingRule
    {
        public BetweenValuesConditionalFormattingRule(bool firstIsFormula, int firstValue, bool secondIsFormula, int secondValue, bool isNotBetween)
        {
            FirstValue = firstValue; SecondValue = secondValue; IsNotBetween = isNotBetween;
        }
        public object FirstValue { get; set; }
        public object SecondValue { get; set; }
        public bool IsNotBetween { get; set; }
        public Color ForeColor { get; set; }

        internal bool Matches(object value)
        {
            decimal v, a, b;
            if (!decimal.TryParse(Convert.ToString(value), out v) || !decimal.TryParse(Convert.ToString(FirstValue), out a)
                || !decimal.TryParse(Convert.ToString(SecondValue), out b)) return false;
            bool between = v >= Math.Min(a, b) && v <= Math.Max(a, b);
            return between != IsNotBetween;
        }
    }
}
