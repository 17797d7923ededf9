// Stand-in for the host's dialogs (namespace Scada.Forms.Forms): editing a range of integers and
// picking channels or table items from the configuration database.
using Scada.Data.Models;
using Scada.Data.Tables;
using Scada.Lang;

namespace Scada.Forms.Forms
{
    /// <summary>
    /// Represents a dialog with OK and Cancel buttons below its content.
    /// </summary>
    public class FrmDialogBase : Form
    {
        protected FrmDialogBase(string title, Control content)
        {
            Button btnOK = new() { Text = "OK", Dock = DockStyle.Right };
            Button btnCancel = new() { Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            Panel pnlBottom = new() { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(3) };
            pnlBottom.Controls.AddRange([btnOK, btnCancel]);
            btnOK.Click += (_, _) =>
            {
                if (ApplyChanges())
                    DialogResult = DialogResult.OK;
            };

            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(pnlBottom);
            Text = title;
            ClientSize = new Size(360, 300);
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Applies the user's input on OK, returning false to keep the dialog open.
        /// </summary>
        protected virtual bool ApplyChanges() => true;
    }

    /// <summary>
    /// Represents a dialog for editing a range of integers, one value or interval a line.
    /// </summary>
    public class FrmRangeEdit : FrmDialogBase
    {
        private readonly TextBox txtRange;

        public FrmRangeEdit()
            : this(new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical })
        {
        }

        private FrmRangeEdit(TextBox txtRange)
            : base("Edit Range", txtRange)
        {
            this.txtRange = txtRange;
            ClientSize = new Size(240, 300);
        }

        /// <summary>
        /// Gets or sets the range, edited in place.
        /// </summary>
        public ICollection<int> Range { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether an empty range is accepted.
        /// </summary>
        public bool AllowEmpty { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtRange.Text = (Range ?? []).ToRangeString().Replace(", ", Environment.NewLine);
        }

        protected override bool ApplyChanges()
        {
            if (!ScadaUtils.ParseRange(txtRange.Text.Replace(Environment.NewLine, ",").Replace("\n", ","),
                AllowEmpty, true, out IList<int> values))
            {
                ScadaUiUtils.ShowError(CommonPhrases.ValidRangeRequired);
                return false;
            }

            if (Range != null)
            {
                Range.Clear();
                foreach (int value in values)
                {
                    Range.Add(value);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Represents a dialog for selecting items of a configuration database table by their keys.
    /// </summary>
    public class FrmEntitySelect : FrmDialogBase
    {
        private readonly IBaseTable baseTable;
        private readonly ListView lvItems;

        public FrmEntitySelect(IBaseTable baseTable)
            : this(baseTable, new ListView { View = System.Windows.Forms.View.Details, FullRowSelect = true })
        {
        }

        private FrmEntitySelect(IBaseTable baseTable, ListView lvItems)
            : base("Select " + baseTable.ItemType.Name, lvItems)
        {
            this.baseTable = baseTable;
            this.lvItems = lvItems;
            lvItems.Columns.Add("ID", 70);
            lvItems.Columns.Add("Name", 250);
        }

        /// <summary>
        /// Gets or sets a value indicating whether several items can be selected.
        /// </summary>
        public bool MultiSelect { get; set; } = true;

        /// <summary>
        /// Gets or sets the key of the selected item in single selection.
        /// </summary>
        public int SelectedID { get; set; }

        /// <summary>
        /// Gets or sets the keys of the selected items in multiple selection; OK sets a new list.
        /// </summary>
        public ICollection<int> SelectedIDs { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lvItems.CheckBoxes = MultiSelect;
            HashSet<int> selected = MultiSelect ? [.. SelectedIDs ?? []] : [SelectedID];

            foreach (object item in baseTable)
            {
                int id = baseTable.GetPkValue(item);
                ListViewItem listItem = new([id.ToString(), item.GetType().GetProperty("Name")?.GetValue(item) as string])
                {
                    Tag = id
                };

                lvItems.Items.Add(listItem);
                if (selected.Contains(id))
                    listItem.Selected = listItem.Checked = true;
            }
        }

        protected override bool ApplyChanges()
        {
            if (MultiSelect)
            {
                SelectedIDs = lvItems.CheckedItems.Cast<ListViewItem>().Select(i => (int)i.Tag).ToList();
                return true;
            }

            if (lvItems.SelectedItems.Count == 0)
                return false;

            SelectedID = (int)lvItems.SelectedItems[0].Tag;
            return true;
        }
    }

    /// <summary>
    /// Represents a dialog for selecting channels by their numbers.
    /// </summary>
    public class FrmCnlSelect(ConfigDataset configDataset) : FrmEntitySelect(configDataset.CnlTable)
    {
        /// <summary>
        /// Gets or sets the selected channel number in single selection.
        /// </summary>
        public int SelectedCnlNum
        {
            get => SelectedID;
            set => SelectedID = value;
        }

        /// <summary>
        /// Gets or sets the selected channel numbers in multiple selection.
        /// </summary>
        public ICollection<int> SelectedCnlNums
        {
            get => SelectedIDs;
            set => SelectedIDs = value;
        }
    }
}
