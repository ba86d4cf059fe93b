// Stands in for the outside PWLib library: the small user controls that AlreTor's windows use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PWLib.UserControls
{
    /// <summary>
    /// Deg, ArcMin, ArcSec and Tick are the units of the Move window's units button; Degrees,
    /// Minutes, Seconds and Ticks are listed by name in the motor/encoder graph's units box.
    /// </summary>
    public enum AngleUnit
    {
        Deg,
        ArcMin,
        ArcSec,
        Tick,
        Degrees,
        Minutes,
        Seconds,
        Ticks
    }

    /// <summary>
    /// A NumericUpDown read and written as a double or an int. With logarithmic increments the
    /// arrows step by the power of ten just below the value, so 1 steps by 1 and 0.05 by 0.01.
    /// </summary>
    public class ucDoubleUpDown : NumericUpDown
    {
        public double DoubleValue
        {
            get { return (double)Value; }
            set { Value = (decimal)value; }
        }

        public int IntValue
        {
            get { return (int)Math.Round(Value); }
            set { Value = value; }
        }

        public bool EnableLogarithmicIncrements { get; set; }

        public override void UpButton()
        {
            SetLogarithmicIncrement();
            base.UpButton();
        }

        public override void DownButton()
        {
            SetLogarithmicIncrement();
            base.DownButton();
        }

        private void SetLogarithmicIncrement()
        {
            if (!EnableLogarithmicIncrements)
                return;
            double smallest = Math.Pow(10, -DecimalPlaces);
            double magnitude = Math.Abs(DoubleValue) < smallest ? smallest : Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(DoubleValue)) - 1e-9));
            Increment = (decimal)Math.Max(smallest, magnitude);
        }
    }

    /// <summary>
    /// A button that steps through its labels on each click; Value is the value added with the
    /// label shown.
    /// </summary>
    public class ucCyclicButton : Button
    {
        private readonly List<KeyValuePair<string, object>> _items = new List<KeyValuePair<string, object>>();
        private int _labelIndex;

        public void Add(string label, object value)
        {
            _items.Add(new KeyValuePair<string, object>(label, value));
            LabelIndex = _labelIndex;
        }

        public object Value
        {
            get { return _items[_labelIndex].Value; }
        }

        public int LabelIndex
        {
            get { return _labelIndex; }
            set
            {
                _labelIndex = value;
                if (_labelIndex < _items.Count)
                    Text = _items[_labelIndex].Key;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (_items.Count > 0)
                LabelIndex = (_labelIndex + 1) % _items.Count;
            base.OnClick(e);
        }
    }

    [Flags]
    public enum DirectionButton
    {
        Up = 1,
        Down = 2,
        Left = 4,
        Right = 8,
        Stop = 16
    }

    public delegate void DirectionButtonHandler(object sender, DirectionButton direction);

    /// <summary>
    /// A 3 by 3 pad: Up, Down, Left and Right around a Stop button in the middle. Pressing one
    /// raises DirectionMouseDown with its direction.
    /// </summary>
    public class ucDirectionButtons : UserControl
    {
        private readonly Dictionary<Button, Point> _cells = new Dictionary<Button, Point>();
        private int _buttonPadding;

        public event DirectionButtonHandler DirectionMouseDown;

        public ucDirectionButtons()
        {
            AddButton("Up", DirectionButton.Up, 1, 0);
            AddButton("Left", DirectionButton.Left, 0, 1);
            AddButton("Stop", DirectionButton.Stop, 1, 1);
            AddButton("Right", DirectionButton.Right, 2, 1);
            AddButton("Down", DirectionButton.Down, 1, 2);
        }

        public int ButtonPadding
        {
            get { return _buttonPadding; }
            set { _buttonPadding = value; PerformLayout(); }
        }

        private void AddButton(string text, DirectionButton direction, int column, int row)
        {
            var button = new Button { Text = text };
            button.MouseDown += (sender, e) => DirectionMouseDown?.Invoke(this, direction);
            _cells[button] = new Point(column, row);
            Controls.Add(button);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int width = ClientSize.Width / 3, height = ClientSize.Height / 3;
            foreach (KeyValuePair<Button, Point> cell in _cells)
                cell.Key.SetBounds(cell.Value.X * width + _buttonPadding, cell.Value.Y * height + _buttonPadding,
                    width - 2 * _buttonPadding, height - 2 * _buttonPadding);
        }
    }

    /// <summary>
    /// A panel with a border and a caption along its top edge.
    /// </summary>
    public class ucGroupPanel : Panel
    {
        private string _captionText = "";
        private Font _captionFont = Control.DefaultFont;

        public string CaptionText
        {
            get { return _captionText; }
            set { _captionText = value; Invalidate(); }
        }

        public Font CaptionFont
        {
            get { return _captionFont; }
            set { _captionFont = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int captionHeight = _captionFont.Height;
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, captionHeight / 2, Width - 1, Height - 1 - captionHeight / 2);
            SizeF size = e.Graphics.MeasureString(_captionText, _captionFont);
            e.Graphics.FillRectangle(new SolidBrush(BackColor), 6, 0, size.Width, captionHeight);
            e.Graphics.DrawString(_captionText, _captionFont, SystemBrushes.ControlText, 6, 0);
        }
    }

    /// <summary>
    /// Shows and edits the public properties of the objects added to it.
    /// </summary>
    public class ucValueGrid : UserControl
    {
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly List<object> _objects = new List<object>();

        public ucValueGrid()
        {
            Controls.Add(_grid);
        }

        public void Add(object value)
        {
            _objects.Add(value);
            _grid.SelectedObjects = _objects.ToArray();
        }

        public void RemoveAll()
        {
            _objects.Clear();
            _grid.SelectedObjects = new object[0];
        }

        public override void Refresh()
        {
            _grid.Refresh();
            base.Refresh();
        }
    }
}
