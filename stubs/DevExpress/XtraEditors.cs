// Stand-in for the DevExpress WinForms suite: the editors, each built on the nearest Windows Forms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    /// <summary>
    /// A text box whose EditValue is its text.
    /// </summary>
    public class TextEdit : TextBox
    {
        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }
    }

    /// <summary>
    /// A drop-down list whose EditValue is the selected item, or a value set from code that is not in the list
    /// (then SelectedIndex is -1 and Text shows the value). SelectedIndex, SelectedItem, EditValue and Text stay
    /// in step; SelectedIndexChanged is raised when the index changes, SelectedValueChanged when EditValue changes.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        object value;
        object lastValue;

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemComboBox(new ComboBoxItemCollection(Items));
        }

        public RepositoryItemComboBox Properties { get; }

        public new event EventHandler SelectedIndexChanged;

        public new event EventHandler SelectedValueChanged;

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : value; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0; i++)
                {
                    if (Equals(Items[i], value))
                    {
                        index = i;
                    }
                }
                this.value = index < 0 ? value : null;
                if (SelectedIndex != index)
                {
                    SelectedIndex = index;
                }
                else
                {
                    RaiseValueChanged();
                }
            }
        }

        public new string Text
        {
            get { return EditValue == null ? string.Empty : EditValue.ToString(); }
            set { EditValue = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0)
            {
                value = null;
            }
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            RaiseValueChanged();
        }

        void RaiseValueChanged()
        {
            if (!Equals(lastValue, EditValue))
            {
                lastValue = EditValue;
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            AutoSize = true;
        }
    }

    /// <summary>
    /// A label whose BackColor reads back as set (Color.Empty until set), as callers use it as a state flag.
    /// </summary>
    public class LabelControl : Label
    {
        Color backColor;

        public LabelControl()
        {
            AutoSize = true;
        }

        public new Color BackColor
        {
            get { return backColor; }
            set { backColor = value; base.BackColor = value; }
        }
    }

    /// <summary>
    /// A panel with a caption line and a border (Appearance.BorderColor when set); it raises DoubleClick.
    /// </summary>
    public class GroupControl : Panel
    {
        public GroupControl()
        {
            ResizeRedraw = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color border = Appearance.BorderColor.IsEmpty ? SystemColors.ControlDark : Appearance.BorderColor;
            using (Pen pen = new Pen(border))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                e.Graphics.DrawLine(pen, 0, 20, Width, 20);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(5, 3), Enabled ? ForeColor : SystemColors.GrayText);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection
    {
        readonly ComboBox.ObjectCollection items;

        public ComboBoxItemCollection(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Add(object item)
        {
            return items.Add(item);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public RepositoryItemComboBox(ComboBoxItemCollection items)
        {
            Items = items;
        }

        public ComboBoxItemCollection Items { get; }
    }
}
