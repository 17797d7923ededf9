using Scada.Forms;
using Scada.Forms.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scada.Server.Modules.ModAutoControl.View
{
    /// <summary>
    /// Provides input and editing of integer sequences.
    /// <para>Предоставляет ввод и редактирование последовательностей целых чисел.</para>
    /// </summary>
    internal class ListEditor
    {
        private readonly TextBox textBox; // the text box to edit the list
        private bool textChanged;         // indicates that the text has been changed

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public ListEditor(TextBox textBox, Button editButton, Button selectButton)
        {
            this.textBox = textBox ?? throw new ArgumentNullException(nameof(textBox));
            textBox.Enter += TextBox_Enter;
            textBox.TextChanged += TextBox_TextChanged;
            textBox.Validating += TextBox_Validating;
            textBox.KeyDown += TextBox_KeyDown;

            if (editButton != null)
                editButton.Click += EditButton_Click;

            if (selectButton != null)
                selectButton.Click += SelectButton_Click;

            textChanged = false;
        }

        /// <summary>
        /// Gets or sets the integer collection to display and edit.
        /// </summary>
        public ICollection<int> Ids { get; set; }

        /// <summary>
        /// Gets or sets the base table to select entities.
        /// </summary>
        public Data.Tables.IBaseTable BaseTable { get; set; }

        /// <summary>
        /// Gets or sets the configuration database for selecting channels.
        /// </summary>
        public Data.Models.ConfigDataset ConfigDataset { get; set; }


        /// <summary>
        /// Edits the range.
        /// </summary>
        private void EditRange()
        {
            // Ids goes to the dialog as its range. After OK the text is rebuilt from Ids, so the
            // box shows whatever the dialog left in that collection.
            FrmRangeEdit frmRangeEdit = new() { Range = Ids, AllowEmpty = true };
            if (frmRangeEdit.ShowDialog() == DialogResult.OK)
            {
                textBox.Text = ScadaUtils.ToRangeString(Ids);
                textBox.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                OnObjectChanged();
            }
        }

        /// <summary>
        /// Selects the channel numbers.
        /// </summary>
        private void SelectCnlNums()
        {
            FrmCnlSelect frmCnlSelect = new(ConfigDataset) { SelectedCnlNums = Ids };
            if (frmCnlSelect.ShowDialog() == DialogResult.OK)
            {
                // The selected numbers are copied into Ids rather than assigned, so the caller's
                // collection reference stays valid.
                ReplaceIds(frmCnlSelect.SelectedCnlNums);
                textBox.Text = ScadaUtils.ToRangeString(Ids);
                textBox.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                OnObjectChanged();
            }
        }

        /// <summary>
        /// Selects the table item IDs.
        /// </summary>
        private void SelectIds()
        {
            FrmEntitySelect frmEntitySelect = new(BaseTable) { SelectedIDs = Ids };
            if (frmEntitySelect.ShowDialog() == DialogResult.OK)
            {
                ReplaceIds(frmEntitySelect.SelectedIDs);
                textBox.Text = ScadaUtils.ToRangeString(Ids);
                textBox.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                OnObjectChanged();
            }
        }

        /// <summary>
        /// Validates the text box value.
        /// </summary>
        private void ValidateTextBox()
        {
            // Parsing happens only if the text changed since the box was last entered. Leaving an
            // untouched box keeps Ids and raises no ObjectChanged.
            if (textChanged)
            {
                if (ScadaUtils.ParseRange(textBox.Text, true, true, out IList<int> idSeq))
                {
                    ReplaceIds(idSeq);
                    textBox.ForeColor = Color.FromKnownColor(KnownColor.WindowText);
                    OnObjectChanged();
                }
                else
                {
                    // On a parse failure Ids keeps its previous contents and the red text marks
                    // the input as not applied.
                    textBox.ForeColor = Color.Red;
                    ScadaUiUtils.ShowError(Scada.Lang.CommonPhrases.ValidRangeRequired);
                }
            }
        }

        /// <summary>
        /// Replaces the list of identifiers with the specified value.
        /// </summary>
        private void ReplaceIds(IEnumerable<int> newIds)
        {
            // With no Ids assigned, new values are dropped. Ids is cleared before newIds is read,
            // so newIds must not be the Ids collection itself.
            if (Ids != null)
            {
                Ids.Clear();
                foreach (int id in newIds)
                {
                    Ids.Add(id);
                }
            }
        }


        /// <summary>
        /// Occurs when the object has changed.
        /// </summary>
        [Category("Property Changed")]
        public event EventHandler ObjectChanged;

        /// <summary>
        /// Raises the ObjectChanged event.
        /// </summary>
        private void OnObjectChanged()
        {
            ObjectChanged?.Invoke(this, EventArgs.Empty);
        }


        private void TextBox_Enter(object sender, EventArgs e)
        {
            // Resetting here means only edits made while the box has focus trigger parsing.
            textChanged = false;
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            textChanged = true;
        }

        private void TextBox_Validating(object sender, CancelEventArgs e)
        {
            ValidateTextBox();
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the typed list without moving focus. Leaving the box afterwards
            // validates it again.
            if (e.KeyCode == Keys.Enter)
            {
                ValidateTextBox();
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (Ids != null)
                EditRange();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // All three must be set, even for tables other than channels. Otherwise the button
            // does nothing.
            if (Ids != null && BaseTable != null && ConfigDataset != null)
            {
                // Channels are picked by channel number in a dedicated dialog; any other table
                // uses the generic entity picker.
                if (BaseTable.ItemType == typeof(Data.Entities.Cnl))
                    SelectCnlNums();
                else
                    SelectIds();
            }
        }
    }
}
