/*
 * A settings dialog whose controls are bound two-way to the application settings with
 * OnPropertyChanged, so each edit changes the in-memory settings at once. OK calls Save and then
 * closes. Cancel and every other way of closing call Reload, which throws away unsaved edits and
 * rereads the stored values. Browse opens an xml file picker, and the chosen path goes into the
 * text box, whose binding passes it on to the Sitespath setting. The control properties attach
 * their Click or FileOk handlers in their setters, so the assignments in InitializeComponent also
 * wire up the events.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ResearcHelper
{
    [DesignerGenerated()]
    public class Form2 : Form
    {
        /// <summary>
        /// Nothing in this class ever assigns this field, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button _Button2;
        private Button _Button1;
        private OpenFileDialog _OpenSites;
        private Button _Button3;

        private void Button2_Click(object sender, EventArgs e)
        {
            // The bindings have already copied the edits into Settings, so Save stores them; the
            // FormClosed Reload that follows Close only rereads these saved values.
            My.MySettingsProperty.Settings.Save();
            MessageBox.Show("Restart ResearcHelper for the changes to take place", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, including the title-bar X, so edits that were never saved are
            // dropped from the in-memory settings.
            My.MySettingsProperty.Settings.Reload();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which calls Reload a second time.
            My.MySettingsProperty.Settings.Reload();
            Close();
        }

        private void OpenSites_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileOk fires only when the user accepts a file. Setting Text lets the binding copy
            // the path into Sitespath, and a cancelled dialog leaves the old value in place.
            TextBox2.Text = OpenSites.FileName;
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored here because the path arrives through OpenSites_FileOk.
            OpenSites.ShowDialog();
        }

        [DebuggerNonUserCode()]
        public Form2()
        {
            base.FormClosed += Form2_FormClosed;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose and only when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Button2 = new Button();
            Button1 = new Button();
            Label1 = new Label();
            OpenSites = new OpenFileDialog();
            Label2 = new Label();
            Button3 = new Button();
            CheckBox4 = new CheckBox();
            TextBox2 = new TextBox();
            CheckBox3 = new CheckBox();
            RadioButton2 = new RadioButton();
            RadioButton1 = new RadioButton();
            CheckBox2 = new CheckBox();
            CheckBox1 = new CheckBox();
            ComboBox1 = new ComboBox();
            SuspendLayout();
            // 
            // Button2
            // 
            Button2.DialogResult = DialogResult.OK;
            Button2.Location = new System.Drawing.Point(184, 191);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(75, 23);
            Button2.TabIndex = 2;
            Button2.Text = "OK";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.DialogResult = DialogResult.Cancel;
            Button1.Location = new System.Drawing.Point(103, 191);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 23);
            Button1.TabIndex = 4;
            Button1.Text = "Cancel";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(12, 138);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(88, 13);
            Label1.TabIndex = 6;
            Label1.Text = "Close tabs how ?";
            // 
            // OpenSites
            // 
            OpenSites.DefaultExt = "xml";
            OpenSites.Filter = "Xml files|*.xml";
            OpenSites.Title = "Select the sites.xml file";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(12, 112);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(106, 13);
            Label2.TabIndex = 11;
            Label2.Text = "External sites.xml file:";
            // 
            // Button3
            // 
            Button3.Location = new System.Drawing.Point(238, 107);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(61, 23);
            Button3.TabIndex = 13;
            Button3.Text = "Browse..";
            Button3.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            CheckBox4.AutoSize = true;
            CheckBox4.Checked = My.MySettingsProperty.Settings.clipboard;
            CheckBox4.CheckState = CheckState.Checked;
            CheckBox4.DataBindings.Add(new Binding("Checked", My.MySettingsProperty.Settings, "clipboard", true, DataSourceUpdateMode.OnPropertyChanged));
            CheckBox4.Location = new System.Drawing.Point(15, 80);
            CheckBox4.Name = "CheckBox4";
            CheckBox4.Size = new System.Drawing.Size(265, 17);
            CheckBox4.TabIndex = 14;
            CheckBox4.Text = "Paste text from clipboard to the textbox at startup ?";
            CheckBox4.UseVisualStyleBackColor = true;
            // 
            // TextBox2
            // 
            TextBox2.DataBindings.Add(new Binding("Text", My.MySettingsProperty.Settings, "Sitespath", true, DataSourceUpdateMode.OnPropertyChanged));
            TextBox2.Location = new System.Drawing.Point(124, 109);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new System.Drawing.Size(108, 20);
            TextBox2.TabIndex = 12;
            TextBox2.Text = My.MySettingsProperty.Settings.Sitespath;
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Checked = My.MySettingsProperty.Settings.TabClear;
            CheckBox3.CheckState = CheckState.Checked;
            CheckBox3.DataBindings.Add(new Binding("Checked", My.MySettingsProperty.Settings, "TabClear", true, DataSourceUpdateMode.OnPropertyChanged));
            CheckBox3.Location = new System.Drawing.Point(15, 58);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new System.Drawing.Size(261, 17);
            CheckBox3.TabIndex = 9;
            CheckBox3.Text = "Clear all tabs everytime i click the Search button ?";
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            RadioButton2.AutoSize = true;
            RadioButton2.Checked = My.MySettingsProperty.Settings.TabButton;
            RadioButton2.DataBindings.Add(new Binding("Checked", My.MySettingsProperty.Settings, "TabButton", true, DataSourceUpdateMode.OnPropertyChanged));
            RadioButton2.Location = new System.Drawing.Point(103, 159);
            RadioButton2.Name = "RadioButton2";
            RadioButton2.Size = new System.Drawing.Size(173, 17);
            RadioButton2.TabIndex = 8;
            RadioButton2.Text = "By clicking the close tab button";
            RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            RadioButton1.AutoSize = true;
            RadioButton1.Checked = My.MySettingsProperty.Settings.TabClick;
            RadioButton1.DataBindings.Add(new Binding("Checked", My.MySettingsProperty.Settings, "TabClick", true, DataSourceUpdateMode.OnPropertyChanged));
            RadioButton1.Location = new System.Drawing.Point(103, 136);
            RadioButton1.Name = "RadioButton1";
            RadioButton1.Size = new System.Drawing.Size(147, 17);
            RadioButton1.TabIndex = 7;
            RadioButton1.TabStop = true;
            RadioButton1.Text = "By double clicking the tab";
            RadioButton1.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Checked = My.MySettingsProperty.Settings.internet;
            CheckBox2.CheckState = CheckState.Checked;
            CheckBox2.DataBindings.Add(new Binding("Checked", My.MySettingsProperty.Settings, "internet", true, DataSourceUpdateMode.OnPropertyChanged));
            CheckBox2.Location = new System.Drawing.Point(15, 35);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new System.Drawing.Size(207, 17);
            CheckBox2.TabIndex = 3;
            CheckBox2.Text = "Check internet connection at startup ?";
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Checked = My.MySettingsProperty.Settings.keys;
            CheckBox1.CheckState = CheckState.Checked;
            CheckBox1.DataBindings.Add(new Binding("Checked", My.MySettingsProperty.Settings, "keys", true, DataSourceUpdateMode.OnPropertyChanged));
            CheckBox1.Location = new System.Drawing.Point(15, 12);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(136, 17);
            CheckBox1.TabIndex = 0;
            CheckBox1.Text = "Set the shortcut key to:";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // ComboBox1
            // 
            ComboBox1.DataBindings.Add(new Binding("Text", My.MySettingsProperty.Settings, "Keysname", true, DataSourceUpdateMode.OnPropertyChanged));
            ComboBox1.FormattingEnabled = true;
            ComboBox1.Items.AddRange(new object[] { "ctrl+shift+s", "ctrl+shift+f", "ctrl+shift+i", "ctrl+shift+g", "ctrl+f", "ctrl+g" });
            ComboBox1.Location = new System.Drawing.Point(155, 10);
            ComboBox1.Name = "ComboBox1";
            ComboBox1.Size = new System.Drawing.Size(121, 21);
            ComboBox1.TabIndex = 15;
            ComboBox1.Text = My.MySettingsProperty.Settings.Keysname;
            // 
            // Form2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(311, 235);
            Controls.Add(ComboBox1);
            Controls.Add(CheckBox4);
            Controls.Add(Button3);
            Controls.Add(TextBox2);
            Controls.Add(Label2);
            Controls.Add(CheckBox3);
            Controls.Add(RadioButton2);
            Controls.Add(RadioButton1);
            Controls.Add(Label1);
            Controls.Add(Button1);
            Controls.Add(CheckBox2);
            Controls.Add(Button2);
            Controls.Add(CheckBox1);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(319, 269);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(319, 269);
            Name = "Form2";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Settings..";
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual CheckBox CheckBox1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooks the handler from the old button before rehooking it on the new one, so a
                // replaced control keeps no stale handler and the handler never runs twice.
                if (_Button2 != null) _Button2.Click -= Button2_Click;
                _Button2 = value;
                if (_Button2 != null) _Button2.Click += Button2_Click;
            }
        }

        internal virtual CheckBox CheckBox2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual Button Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null) _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 != null) _Button1.Click += Button1_Click;
            }
        }

        internal virtual Label Label1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual RadioButton RadioButton1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual RadioButton RadioButton2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual CheckBox CheckBox3 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual OpenFileDialog OpenSites
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OpenSites;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap as the button setters, but for FileOk, so the path is copied once per
                // accepted file.
                if (_OpenSites != null) _OpenSites.FileOk -= OpenSites_FileOk;
                _OpenSites = value;
                if (_OpenSites != null) _OpenSites.FileOk += OpenSites_FileOk;
            }
        }

        internal virtual Label Label2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual TextBox TextBox2 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual Button Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null) _Button3.Click -= Button3_Click;
                _Button3 = value;
                if (_Button3 != null) _Button3.Click += Button3_Click;
            }
        }

        internal virtual CheckBox CheckBox4 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }


        internal virtual ComboBox ComboBox1 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

    }
}
