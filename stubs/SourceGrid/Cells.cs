// Stand-in for the SourceGrid library (no package registry serves it): the cells, views and controllers
// that Free Schedule Maker uses, written from its calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevAge.Drawing
{
    public enum ContentAlignment
    {
        MiddleLeft,
        MiddleCenter
    }
}

namespace SourceGrid.Cells
{
    public class Cell
    {
        internal List<Controllers.CustomEvents> lstControllers = new List<Controllers.CustomEvents>();

        public object Value { get; set; }
        public int RowSpan { get; set; }
        public int ColumnSpan { get; set; }
        public Views.Cell View { get; set; }

        public string DisplayText
        {
            get { return Value == null ? "" : Value.ToString(); }
        }

        public Cell(object value)
        {
            Value = value;
            RowSpan = 1;
            ColumnSpan = 1;
            View = new Views.Cell();
        }

        public void AddController(Controllers.CustomEvents controller)
        {
            lstControllers.Add(controller);
        }
    }

    public class ColumnHeader : Cell
    {
        public bool AutomaticSortEnabled { get; set; }

        public ColumnHeader(object value)
            : base(value)
        {
            View = new Views.ColumnHeader();
        }
    }
}

namespace SourceGrid.Cells.Views
{
    public class Cell
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public DevAge.Drawing.ContentAlignment TextAlignment { get; set; }

        public Cell()
        {
            BackColor = Color.White;
            TextAlignment = DevAge.Drawing.ContentAlignment.MiddleLeft;
        }
    }

    public class ColumnHeader : Cell
    {
        public ColumnHeader()
        {
            BackColor = SystemColors.Control;
            TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}

namespace SourceGrid.Cells.Controllers
{
    public class CustomEvents
    {
        public event EventHandler Click;

        internal void OnClick(CellContext context)
        {
            if (Click != null)
                Click(context, EventArgs.Empty);
        }
    }
}
