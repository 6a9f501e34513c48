/*
 * Modal picker for the format of a new ino file: it lists seven format entries, preselects the
 * last one, and on OK exposes the chosen entry and its file name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex.Common
{
    public class NewFileDialogForm : Form
    {
        private Label label_Format;
        private ComboBox comboBox_Format;
        private Button button_Cancel;
        private Button button_OK;
        private IContainer components = null;

        public NewFileDialogForm()
        {
            InitializeComponent();
            
            FillCombobox();
            // Defaults to the last entry FillCombobox added, "ino v2.3".
            comboBox_Format.SelectedIndex = comboBox_Format.Items.Count - 1;
        }

        /// <summary>
        /// Order matters: the constructor's default picks the last entry, so a newer format belongs
        /// at the end.
        /// </summary>
        private void FillCombobox()
        {
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v1.4", "fileNewIno_1_4.ino"));
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v1.5", "fileNewIno_1_5.ino"));
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v1.6", "fileNewIno_1_6.ino"));
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v2.0", "fileNewIno_2_0.ino"));
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v2.1", "fileNewIno_2_1.ino"));
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v2.2", "fileNewIno_2_2.ino"));
            comboBox_Format.Items.Add(new NewFileComboBoxItem("ino v2.3", "fileNewIno_2_3.ino"));
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // SelectedItem is set only here, so it stays null after Cancel or after closing the
            // window; assigning DialogResult closes the modal form.
            this.SelectedItem = (NewFileComboBoxItem)comboBox_Format.SelectedItem;
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public NewFileComboBoxItem SelectedItem { get; private set; }
        /// <summary>
        /// Valid only after OK: reading it while SelectedItem is null throws
        /// NullReferenceException.
        /// </summary>
        public string selectedFileName
        { 
            get
            {
                return this.SelectedItem.FileName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Format = new Label();
            this.comboBox_Format = new ComboBox();
            this.button_Cancel = new Button();
            this.button_OK = new Button();
            this.SuspendLayout();
            // label_Format
            this.label_Format.AutoSize = true;
            this.label_Format.Location = new Point(13, 13);
            this.label_Format.Name = "label_Format";
            this.label_Format.Size = new Size(225, 13);
            this.label_Format.TabIndex = 0;
            this.label_Format.Text = "Bitte wählen Sie das Format der Ino-Datei aus:";
            // comboBox_Format
            this.comboBox_Format.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox_Format.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Format.FormattingEnabled = true;
            this.comboBox_Format.Location = new Point(16, 30);
            this.comboBox_Format.Name = "comboBox_Format";
            this.comboBox_Format.Size = new Size(222, 21);
            this.comboBox_Format.TabIndex = 1;
            // button_Cancel
            this.button_Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_Cancel.Location = new Point(162, 83);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Abbrechen";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // button_OK
            this.button_OK.Location = new Point(16, 83);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // NewFileDialogForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(258, 118);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.comboBox_Format);
            this.Controls.Add(this.label_Format);
            this.Name = "NewFileDialogForm";
            this.Text = "Neue Ino Datei erstellen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
