/*
 * Builds a command page from rows added by a subclass constructor, then keeps Command_Context in
 * step with the controls. Each row control's change goes to CommandTextChanged. Once Build has set
 * ready, that method stores the values (per item on multi-item pages) and rebuilds the text
 * through Update_Context, and the Command_Context_Changed handler passes the text on to
 * Program.mainform.Fill_SendBox. ParseCmd works the other way, from reply or loaded lines into the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace BrabeVel
{
    /// <summary>
    /// The page of one command: the white header panel, then one "Basic Settings" group with a
    /// row per field. The command text is "AT+NAME=password,field 1,...,field n,FFFF$", rebuilt on
    /// every change of a control. A null field is reserved: sent empty and skipped when parsing.
    /// A page named in Program.MultiCmds_Mark keeps one set of values per item of its first field,
    /// the item's index, and shows the item chosen there.
    /// </summary>
    public class CommandPage : Tracker_UC.UC
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CollapsableGroup collapsableGroup1;

        string command_name;
        /// <summary>
        /// Holds one entry per comma field in command order, with null for a reserved field, so
        /// fields[i] is field i+1 both in the text and in Read_Fields' array.
        /// </summary>
        List<Control> fields = new List<Control>();
        /// <summary>
        /// Null on single pages. On a multi-item page it holds one value array per item of the
        /// first choice, and element 0 of each array is that item's index.
        /// </summary>
        List<string[]> items = null;
        /// <summary>
        /// False while the constructor adds rows and while stored values are being shown, so
        /// control events neither store nor rebuild at those times.
        /// </summary>
        bool ready = false;
        /// <summary>
        /// Top of the next row inside the group, starting below its 24 px caption bar.
        /// </summary>
        int row_y = 36;

        /// <summary>
        /// Set by the pages whose shared fields MainForm copies across on ucNotify_Event.
        /// </summary>
        protected bool notify = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.collapsableGroup1 = new CollapsableGroup();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(683, 50);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 20);
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // collapsableGroup1
            // 
            this.collapsableGroup1.Caption = "Basic Settings";
            this.collapsableGroup1.CaptionBarBackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.collapsableGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsableGroup1.ExpandToSize = new System.Drawing.Size(0, 0);
            this.collapsableGroup1.Location = new System.Drawing.Point(0, 50);
            this.collapsableGroup1.Name = "collapsableGroup1";
            this.collapsableGroup1.Size = new System.Drawing.Size(683, 40);
            this.collapsableGroup1.TabIndex = 1;
            // 
            // CommandPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.collapsableGroup1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CommandPage";
            this.Size = new System.Drawing.Size(683, 400);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        public CommandPage(string name, string header)
        {
            InitializeComponent();
            command_name = name;
            label1.Text = "AT+" + name;
            label2.Text = header;
            this.Command_Context_Changed += new EventHandler(CommandPage_Command_Context_Changed);
        }

        void CommandPage_Command_Context_Changed(object sender, EventArgs e)
        {
            // Runs on every change of Command_Context and passes the name and Command_Index along
            // with the text.
            Program.mainform.Fill_SendBox(command_name, Command_Context, Command_Index);
        }

        Control Add_Row(string text, Control control)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(26, row_y + 4);
            label.Text = text + ":";
            control.Location = new System.Drawing.Point(300, row_y);
            collapsableGroup1.Controls.Add(label);
            collapsableGroup1.Controls.Add(control);
            fields.Add(control);
            // Each row is 30 px high and the group grows to fit, so GTAPN's five rows end at row_y
            // 186 with a group height of 192.
            row_y += 30;
            collapsableGroup1.Height = row_y + 6;
            return control;
        }

        protected TextBox Add_Text(string text, string value)
        {
            TextBox textbox = new TextBox();
            textbox.Size = new System.Drawing.Size(300, 22);
            textbox.Text = value;
            textbox.TextChanged += new EventHandler(CommandTextChanged);
            return (TextBox)Add_Row(text, textbox);
        }

        protected AdvanceNumericUpDown Add_Number(string text, decimal min, decimal max, decimal value)
        {
            AdvanceNumericUpDown number = new AdvanceNumericUpDown();
            number.Size = new System.Drawing.Size(120, 22);
            number.Minimum = min;
            number.Maximum = max;
            number.Value = value;
            number.ValueChanged += new EventHandler(CommandTextChanged);
            return (AdvanceNumericUpDown)Add_Row(text, number);
        }

        protected ComboBox Add_Choice(string text, params string[] choices)
        {
            ComboBox combobox = new ComboBox();
            combobox.DropDownStyle = ComboBoxStyle.DropDownList;
            combobox.Size = new System.Drawing.Size(360, 22);
            combobox.Items.AddRange(choices);
            combobox.SelectedIndex = 0;
            combobox.SelectedIndexChanged += new EventHandler(CommandTextChanged);
            return (ComboBox)Add_Row(text, combobox);
        }

        /// <summary>
        /// Reserved slots add no control and read as empty, so GTAAC's default text is AT+GTAAC=
        /// and the password followed by ,0,,,,,FFFF$.
        /// </summary>
        protected void Add_Reserved(int count)
        {
            for (int i = 0; i < count; i++)
            {
                fields.Add(null);
            }
        }

        /// <summary>
        /// Called last by each page's constructor, once its fields are added.
        /// </summary>
        protected void Build()
        {
            // A page listed here must add a choice as its first field, because the cast to
            // ComboBox below throws otherwise.
            if (Program.MultiCmds_Mark.Contains(command_name))
            {
                items = new List<string[]>();
                ComboBox index = (ComboBox)fields[0];
                for (int i = 0; i < index.Items.Count; i++)
                {
                    // Each item starts from the defaults shown now, in its own new array, with
                    // element 0 replaced by its index; GTAPN gets items "0" to "4".
                    string[] values = Read_Fields();
                    values[0] = i.ToString();
                    items.Add(values);
                }
            }
            // Events are handled only from here on, and Update_Context then builds the first text
            // from the defaults.
            ready = true;
            Update_Context();
        }

        void CommandTextChanged(object sender, EventArgs e)
        {
            if (!ready)
            {
                return;
            }
            if (items != null)
            {
                if (sender == fields[0])
                {
                    // Another item is chosen: show its values; the controls' events must not
                    // store them again while they are shown.
                    ready = false;
                    Command_Index = ((ComboBox)fields[0]).SelectedIndex;
                    Show_Fields(items[Command_Index]);
                    ready = true;
                }
                else
                {
                    // Another control changed, and the controls now hold the chosen item, so their
                    // values replace what is stored for it.
                    items[Command_Index] = Read_Fields();
                }
            }
            Update_Context();
        }

        void Update_Context()
        {
            if (items == null)
            {
                Command_Context = Get_Text(Read_Fields());
            }
            else
            {
                List<string> texts = new List<string>();
                foreach (string[] values in items)
                {
                    texts.Add(Get_Text(values));
                }
                // Items are joined by '|', so GTAPN with its defaults gives five texts, from the
                // one ending ,0,,,,,,,FFFF$ to the one for index 4.
                Command_Context = string.Join("|", texts.ToArray());
            }
            if (notify)
            {
                // Raised after every rebuild, including the first one made by Build.
                Raise_ucNotify();
            }
        }

        string Get_Text(string[] values)
        {
            // Program.password is read at each rebuild, so a changed password appears in the text
            // only at the next control change.
            return string.Format("AT+{0}={1},{2},FFFF$", command_name, Program.password, string.Join(",", values));
        }

        string[] Read_Fields()
        {
            string[] values = new string[fields.Count];
            for (int i = 0; i < fields.Count; i++)
            {
                Control control = fields[i];
                if (control is NumericUpDown)
                {
                    // Invariant culture keeps a decimal comma out of the text, where it would read
                    // as a field separator.
                    values[i] = ((NumericUpDown)control).Value.ToString(CultureInfo.InvariantCulture);
                }
                else if (control is ComboBox)
                {
                    // A choice sends only the part before the first ':', so "1: Enable" gives "1"
                    // and "3" stays "3".
                    values[i] = ((ComboBox)control).SelectedItem.ToString().Split(':')[0];
                }
                else
                {
                    values[i] = control == null ? "" : control.Text;
                }
            }
            return values;
        }

        /// <summary>
        /// Sets each control from its value. A number out of range or a choice not in the list
        /// throws. A multi-item page's index box is left to the caller.
        /// </summary>
        void Show_Fields(string[] values)
        {
            for (int i = items == null ? 0 : 1; i < fields.Count; i++)
            {
                Control control = fields[i];
                if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).Value = decimal.Parse(values[i], CultureInfo.InvariantCulture);
                }
                else if (control is ComboBox)
                {
                    ComboBox combobox = (ComboBox)control;
                    int index = -1;
                    for (int j = 0; j < combobox.Items.Count; j++)
                    {
                        if (combobox.Items[j].ToString().Split(':')[0].Equals(values[i]))
                        {
                            index = j;
                        }
                    }
                    if (index < 0)
                    {
                        throw new ArgumentException(string.Format("{0} is not an item of field {1} of {2}", values[i], i + 1, command_name));
                    }
                    combobox.SelectedIndex = index;
                }
                else if (control != null)
                {
                    control.Text = values[i];
                }
            }
        }

        /// <summary>
        /// Takes every line holding "+NAME:" (a device reply: "+NAME:device name,password,field 1,...")
        /// or starting with "LocalCommand," (a loaded line: "LocalCommand,AT+NAME=password,field 1,...");
        /// field i is at comma index i+1.
        /// </summary>
        public override bool ParseCmd(string ret)
        {
            try
            {
                int parsed = 0;
                foreach (string line in ret.Split('\n'))
                {
                    if (!line.Contains("+" + command_name + ":") && !line.StartsWith("LocalCommand,"))
                    {
                        continue;
                    }
                    // Trim removes the '\r' left by "\r\n" endings. For
                    // "+GTDIS:name,password,1,5,2,,,," rets[2] is "1", the first field. For
                    // "LocalCommand,AT+GTDIS=password,1,..." rets[2] is also "1", so field i+1
                    // sits at rets[i+2] in both forms.
                    string[] rets = line.Trim().Split(',');
                    string[] values = new string[fields.Count];
                    for (int i = 0; i < fields.Count; i++)
                    {
                        // Reserved fields take "" whatever the line holds. A line with too few
                        // commas throws IndexOutOfRangeException, which is handled below.
                        values[i] = fields[i] == null ? "" : rets[i + 2];
                    }
                    if (items == null)
                    {
                        // The change events of the controls fire here with ready true, so
                        // CommandTextChanged rebuilds the text as the values are shown.
                        Show_Fields(values);
                    }
                    else
                    {
                        // A non-number or an index beyond the items throws and is reported below.
                        int index = int.Parse(values[0]);
                        items[index] = values;
                        if (index == Command_Index)
                        {
                            ready = false;
                            Show_Fields(values);
                            ready = true;
                        }
                        // Needed because events are muted while values are shown, and a stored
                        // item that is not on display changes no control at all.
                        Update_Context();
                    }
                    parsed++;
                }
                // A reply with no line for this command counts as a parse failure.
                if (parsed == 0)
                {
                    throw new FormatException("No " + command_name + " in the reply");
                }
                return true;
            }
            catch (Exception ex)
            {
                // Restores event handling if the throw came from inside a muted Show_Fields; lines
                // parsed before the failure stay applied.
                ready = true;
                Program.mainform.Throw_ParseException(ex.Message);
                return false;
            }
        }
    }
}
