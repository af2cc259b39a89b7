/*
 * A one-line value editor control that shows one editor chosen by DataType: a number box for the
 * ten numeric types, two radio buttons for Boolean, a date picker for DateTime and a text box for
 * String. The committed value is kept as a string in Value. Edits to the shown editor change
 * nothing until Set validates them with ValidateValue and stores them, except for the radio
 * buttons, which commit at once. Changing DataType runs ShowApropriateControl, which switches
 * visibility, lays the editors out with ResizeControls and reloads the editor from Value with
 * ApplyValueToControl. Reset reloads the editor from Value, discarding edits.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace CynoTro.Windows.Forms {
    [
        System.ComponentModel.DefaultProperty("Value"),
        System.ComponentModel.DefaultEvent("ValueChanged"),
        System.ComponentModel.Designer(typeof(CynoTro.Windows.Forms.Design.BasicDataTypeValueSelectorDesigner)),
        System.ComponentModel.ToolboxItem(true),
        System.Drawing.ToolboxBitmap(typeof(BasicDataTypeValueSelector))
    ]
    public class BasicDataTypeValueSelector : System.Windows.Forms.UserControl {
        public enum DataTypes {
            Boolean,
            UShort,
            Short,
            UInt,
            Int,
            ULong,
            Long,
            Float,
            Double,
            Decimal,
            Currency,
            DateTime,
            String,
            // Names SRCommandParameterFiller uses (byte: the nearest unsigned type, character: text).
            int32 = Int,
            uint32 = UInt,
            character = String,
            @byte = UShort,
            boolean = Boolean,
            @string = String,
        }
        /// <summary>
        /// Same signature as System.EventHandler; subscribers receive this control as sender and
        /// EventArgs.Empty.
        /// </summary>
        public delegate void ValueChangedHandler(object sender, System.EventArgs e);
        public delegate void InvalidValueHandler(object sender, System.EventArgs e);

        private System.ComponentModel.IContainer components = null;
        private NumberTextBox ntxtValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.RadioButton rbtnValue1;
        private System.Windows.Forms.RadioButton rbtnValue2;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.DateTimePicker dtpValue;

        /// <summary>
        /// Backing fields; pDataType starts at the first member, Boolean, until the constructor
        /// assigns String.
        /// </summary>
        private DataTypes pDataType;
        private string pValue;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Positions set here are only a starting point: ResizeControls moves the editors on every
        /// DataType change, label or radio text change and resize. dtpValue is not hidden here, so
        /// it stays visible until the constructor's DataType assignment runs ShowApropriateControl.
        /// </summary>
        private void InitializeComponent() {
            this.btnReset = new System.Windows.Forms.Button();
            this.ntxtValue = new NumberTextBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.rbtnValue1 = new System.Windows.Forms.RadioButton();
            this.rbtnValue2 = new System.Windows.Forms.RadioButton();
            this.lblValue = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.dtpValue = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnReset.Location = new System.Drawing.Point(314, 1);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "&Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ntxtValue
            // 
            this.ntxtValue.Location = new System.Drawing.Point(89, 0);
            this.ntxtValue.MaxValue = 2147483647D;
            this.ntxtValue.MinValue = -2147483648D;
            this.ntxtValue.Name = "ntxtValue";
            this.ntxtValue.Size = new System.Drawing.Size(100, 20);
            this.ntxtValue.TabIndex = 0;
            this.ntxtValue.ValueCurrency = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.ntxtValue.ValueDecimal = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.ntxtValue.ValueDouble = 0D;
            this.ntxtValue.ValueFloat = 0F;
            this.ntxtValue.ValueInt = 0;
            this.ntxtValue.ValueLong = ((long)(0));
            this.ntxtValue.ValueShort = ((short)(0));
            this.ntxtValue.ValueUInt = ((uint)(0u));
            this.ntxtValue.ValueULong = ((ulong)(0ul));
            this.ntxtValue.ValueUShort = ((ushort)(0));
            this.ntxtValue.Visible = false;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(89, 0);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(100, 20);
            this.txtValue.TabIndex = 1;
            this.txtValue.Visible = false;
            // 
            // rbtnValue1
            // 
            this.rbtnValue1.AutoSize = true;
            this.rbtnValue1.BackColor = System.Drawing.Color.Transparent;
            this.rbtnValue1.Location = new System.Drawing.Point(98, 1);
            this.rbtnValue1.Name = "rbtnValue1";
            this.rbtnValue1.Size = new System.Drawing.Size(47, 17);
            this.rbtnValue1.TabIndex = 2;
            this.rbtnValue1.TabStop = true;
            this.rbtnValue1.Text = "&True";
            this.rbtnValue1.UseVisualStyleBackColor = false;
            this.rbtnValue1.Visible = false;
            this.rbtnValue1.CheckedChanged += new System.EventHandler(this.rbtnValue_CheckedChanged);
            // 
            // rbtnValue2
            // 
            this.rbtnValue2.AutoSize = true;
            this.rbtnValue2.BackColor = System.Drawing.Color.Transparent;
            this.rbtnValue2.Location = new System.Drawing.Point(150, 1);
            this.rbtnValue2.Name = "rbtnValue2";
            this.rbtnValue2.Size = new System.Drawing.Size(50, 17);
            this.rbtnValue2.TabIndex = 3;
            this.rbtnValue2.TabStop = true;
            this.rbtnValue2.Text = "&False";
            this.rbtnValue2.UseVisualStyleBackColor = false;
            this.rbtnValue2.Visible = false;
            this.rbtnValue2.CheckedChanged += new System.EventHandler(this.rbtnValue_CheckedChanged);
            // 
            // lblValue
            // 
            this.lblValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(0, 6);
            this.lblValue.Margin = new System.Windows.Forms.Padding(0);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(37, 13);
            this.lblValue.TabIndex = 4;
            this.lblValue.Text = "&Value:";
            // 
            // btnSet
            // 
            this.btnSet.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSet.Location = new System.Drawing.Point(233, 1);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 5;
            this.btnSet.Text = "&Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // dtpValue
            // 
            this.dtpValue.Location = new System.Drawing.Point(40, 2);
            this.dtpValue.Name = "dtpValue";
            this.dtpValue.Size = new System.Drawing.Size(200, 20);
            this.dtpValue.TabIndex = 7;
            // 
            // BasicDataTypeValueSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpValue);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.rbtnValue2);
            this.Controls.Add(this.rbtnValue1);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.ntxtValue);
            this.MinimumSize = new System.Drawing.Size(350, 25);
            this.Name = "BasicDataTypeValueSelector";
            this.Size = new System.Drawing.Size(389, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region self code
        public BasicDataTypeValueSelector() {
            InitializeComponent();

            // Differs from the initial Boolean, so the setter runs ShowApropriateControl; that
            // reloads the text box while Value is still null, and the next line then stores "" and
            // reloads it again.
            this.DataType = DataTypes.String;
            this.Value = "";
        }


        [
            System.ComponentModel.DefaultValue(typeof(BasicDataTypeValueSelector.DataTypes),
                "String"),
            System.ComponentModel.Category("Appearance")
        ]
        public DataTypes DataType {
            get { return this.pDataType; }
            set {
                // The undefined-value check only runs on a real change, so assigning the current
                // type is a no-op. Value is not revalidated against the new type; a stored value
                // that no longer parses is tolerated by ApplyValueToControl's catch blocks.
                if(this.pDataType != value) {
                    // Guards against casts such as (DataTypes)99, which would match no switch case
                    // and leave every editor hidden.
                    if(!System.Enum.IsDefined(typeof(DataTypes), value)) throw new System.ComponentModel.InvalidEnumArgumentException("DataType", (int)value, typeof(DataTypes));
                    this.pDataType = value;
                    this.ShowApropriateControl();
                }
            }
        }

        [
            System.ComponentModel.Category("Appearance"),
            System.ComponentModel.DefaultValue(typeof(System.Windows.Forms.DateTimePickerFormat),
                "Long")
        ]
        public System.Windows.Forms.DateTimePickerFormat DateTimeFormat {
            // Only affects how the picker shows the date; GetControlValue builds the string with
            // DateTime.ToString(), so Value is independent of this format.
            get { return this.dtpValue.Format; }
            set {
                if(this.dtpValue.Format != value) {
                    this.dtpValue.Format = value;
                }
            }
        }

        [
            System.ComponentModel.DefaultValue(""),
            System.ComponentModel.Category("Appearance")
        ]
        public string CustomDateTimeFormat {
            // The picker uses CustomFormat only while DateTimeFormat is Custom.
            get { return this.dtpValue.CustomFormat; }
            set {
                if(this.dtpValue.CustomFormat != value) {
                    this.dtpValue.CustomFormat = value;
                }
            }
        }

        [
            System.ComponentModel.Browsable(false)
        ]
        public string Value {
            get { return this.pValue; }
            // Validation uses the current DataType, so set DataType before Value. An invalid
            // string throws ArgumentException and leaves pValue unchanged. The editor is reloaded
            // even when the value is unchanged, so assigning the same Value discards pending
            // edits. The setter raises no event itself.
            set {
                if(this.pValue != value) {
                    if(!this.ValidateValue(value)) throw new System.ArgumentException("Invalid value");
                    this.pValue = value;
                }
                //applico
                this.ApplyValueToControl();
            }
        }

        [
          System.ComponentModel.Browsable(false)
        ]
        public string ControlValue {
            // The editor's current content, unvalidated and possibly different from Value until
            // Set is pressed.
            get { return this.GetControlValue(); }
        }

        [
            System.ComponentModel.Category("Language"),
            System.ComponentModel.DefaultValue("&Value:")
        ]
        public string ValueString {
            get { return this.lblValue.Text; }
            // The label auto-sizes, so new text changes its width and the editors' left edge and
            // width must be recomputed.
            set {
                if(this.lblValue.Text != value) {
                    this.lblValue.Text = value;
                    this.ResizeControls();
                }
            }
        }

        [
            System.ComponentModel.DefaultValue("&True"),
            System.ComponentModel.Category("Language")
        ]
        public string TrueString {
            // Radio buttons auto-size, so their width feeds the centring in ResizeControls.
            get { return this.rbtnValue1.Text; }
            set {
                if(this.rbtnValue1.Text != value) {
                    this.rbtnValue1.Text = value;
                    this.ResizeControls();
                }
            }
        }

        [
            System.ComponentModel.Category("Language"),
            System.ComponentModel.DefaultValue("&False")
        ]
        public string FalseString {
            get { return this.rbtnValue2.Text; }
            set {
                if(this.rbtnValue2.Text != value) {
                    this.rbtnValue2.Text = value;
                    this.ResizeControls();
                }
            }
        }

        [
            System.ComponentModel.Category("Language"),
            System.ComponentModel.DefaultValue("&Set")
        ]
        public string SetString {
            // Button size is fixed, so a text change needs no relayout.
            get { return this.btnSet.Text; }
            set {
                if(this.btnSet.Text != value) {
                    this.btnSet.Text = value;
                }
            }
        }

        [
            System.ComponentModel.Category("Language"),
            System.ComponentModel.DefaultValue("&Reset")
        ]
        public string ResetString {
            get { return this.btnReset.Text; }
            set {
                if(this.btnReset.Text != value) {
                    this.btnReset.Text = value;
                }
            }
        }

        [
            System.ComponentModel.Category("Action")
        ]
        public event InvalidValueHandler InvalidValue;

        [
            System.ComponentModel.Category("Action")
        ]
        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// Resets every editor to hidden and Set to visible, then shows only the one matching the
        /// type. Boolean hides Set because the radios commit on their own, which also lets the
        /// editor area widen up to Reset.
        /// </summary>
        private void ShowApropriateControl() {
            this.btnSet.Visible = true;
            this.ntxtValue.Visible = false;
            this.txtValue.Visible = false;
            this.rbtnValue1.Visible = this.rbtnValue2.Visible = false;
            this.dtpValue.Visible = false;
            switch(this.pDataType) {
                case DataTypes.Boolean:
                this.btnSet.Visible = false;
                this.rbtnValue1.Visible = this.rbtnValue2.Visible = true;
                break;
                case DataTypes.UShort:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.UShort;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Short:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Short;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.UInt:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.UInt;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Int:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Int;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.ULong:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.ULong;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Long:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Long;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Float:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Float;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Double:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Double;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Decimal:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Decimal;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.Currency:
                this.ntxtValue.NumberType = NumberTextBox.NumberTypes.Currency;
                this.ntxtValue.Visible = true;
                break;
                case DataTypes.DateTime:
                this.dtpValue.Visible = true;
                break;
                case DataTypes.String:
                this.txtValue.Visible = true;
                break;
            }

            this.ResizeControls();
            this.ApplyValueToControl();
        }

        /// <summary>
        /// Editors start 3 px right of the label and end 3 px before the first visible button.
        /// Example with label width 37, Set at x 233 and height 25: controlWidth = 233 - 37 - 6 =
        /// 190, the text box spans x 40 to 230, and a 20 px box gets y = 12 - 10 = 2.
        /// </summary>
        private void ResizeControls() {
            int controlWidth;
            int rbtn;
            int xSet;

            xSet = this.btnSet.Visible ? this.btnSet.Location.X : this.btnReset.Location.X;
            controlWidth = xSet - this.lblValue.Width - 6;


            this.ntxtValue.Location = new System.Drawing.Point(this.lblValue.Width + 3, this.Height / 2 - this.ntxtValue.Height / 2);
            this.ntxtValue.Size = new System.Drawing.Size(controlWidth, this.ntxtValue.Height);

            this.txtValue.Location = new System.Drawing.Point(this.lblValue.Width + 3, this.Height / 2 - this.txtValue.Height / 2);
            this.txtValue.Size = new System.Drawing.Size(controlWidth, this.txtValue.Height);

            // Centres the radio pair, with its 3 px gap, inside the editor area. With widths 47
            // and 50 and controlWidth 190: rbtn = 40 + (95 - 100 / 2) = 85, and the second radio
            // sits at 85 + 47 + 3 = 135.
            rbtn = this.lblValue.Width + 3 + (controlWidth / 2 - (this.rbtnValue1.Width + this.rbtnValue2.Width + 3) / 2);
            this.rbtnValue1.Location = new System.Drawing.Point(rbtn, this.Height / 2 - this.rbtnValue1.Height / 2);
            this.rbtnValue2.Location = new System.Drawing.Point(rbtn + this.rbtnValue1.Width + 3, this.Height / 2 - this.rbtnValue2.Height / 2);

            // The picker takes its top from the text box and its height from the number box, so it
            // lines up with them.
            this.dtpValue.Location = new System.Drawing.Point(this.lblValue.Width + 3, this.Height / 2 - this.txtValue.Height / 2);
            this.dtpValue.Size = new System.Drawing.Size(controlWidth, this.ntxtValue.Height);
        }

        /// <summary>
        /// Returns false instead of throwing for an unparsable or null value. Any string passes
        /// for String.
        /// </summary>
        private bool ValidateValue(string value) {
            // Parse without a format provider uses the current culture. Out-of-range input also
            // fails: ushort.Parse("70000") throws OverflowException, caught below as false.
            // bool.Parse accepts "true" as well as "True".
            try {
                switch(this.DataType) {
                    case DataTypes.Boolean:
                    bool.Parse(value);
                    break;
                    case DataTypes.UShort:
                    ushort.Parse(value);
                    break;
                    case DataTypes.Short:
                    short.Parse(value);
                    break;
                    case DataTypes.UInt:
                    uint.Parse(value);
                    break;
                    case DataTypes.Int:
                    int.Parse(value);
                    break;
                    case DataTypes.ULong:
                    ulong.Parse(value);
                    break;
                    case DataTypes.Long:
                    long.Parse(value);
                    break;
                    case DataTypes.Float:
                    float.Parse(value);
                    break;
                    case DataTypes.Double:
                    double.Parse(value);
                    break;
                    case DataTypes.Decimal:
                    // Currency has no parser of its own and is checked as a decimal.
                    case DataTypes.Currency:
                    decimal.Parse(value);
                    break;
                    case DataTypes.DateTime:
                    System.DateTime.Parse(value);
                    break;
                    case DataTypes.String:
                    break;
                }
            } catch(System.Exception) {
                return false;
            }
            return true;
        }

        private void ApplyValueToControl() {
            switch(this.DataType) {
                // Changing Checked raises CheckedChanged, which reaches rbtnValue_CheckedChanged
                // while this method is still running.
                case DataTypes.Boolean:
                try {
                    bool v = bool.Parse(this.Value);
                    if(v) { 
                        this.rbtnValue1.Checked = true; 
                        this.rbtnValue2.Checked = false;
                    } else {
                        this.rbtnValue1.Checked = false; 
                        this.rbtnValue2.Checked = true;
                    }
                } catch(System.Exception) {
                    // A value that does not parse as a bool clears both radios, so neither choice
                    // shows as selected.
                    this.rbtnValue1.Checked = false;
                    this.rbtnValue2.Checked = false;
                }
                break;
                case DataTypes.UShort:
                case DataTypes.Short:
                case DataTypes.UInt:
                case DataTypes.Int:
                case DataTypes.ULong:
                case DataTypes.Long:
                case DataTypes.Float:
                case DataTypes.Double:
                case DataTypes.Decimal:
                case DataTypes.Currency:
                try {
                    // Every number type fills the number box from Value.
                    this.ntxtValue.Text = this.Value;
                } catch(System.Exception) {
                }
                break;
                case DataTypes.DateTime:
                try {
                    // On a parse failure the picker keeps whatever date it already showed.
                    this.dtpValue.Value = System.DateTime.Parse(this.Value);
                } catch(System.Exception) {
                }
                break;
                case DataTypes.String:
                this.txtValue.Text = this.Value;
                break;
            }
        }

        private string GetControlValue() {
            switch(this.DataType) {
                case DataTypes.Boolean:
                // With neither radio checked this still returns "False"; it is never an empty or
                // invalid string.
                return this.rbtnValue1.Checked ? bool.TrueString : bool.FalseString;
                case DataTypes.UShort:
                case DataTypes.Short:
                case DataTypes.UInt:
                case DataTypes.Int:
                case DataTypes.ULong:
                case DataTypes.Long:
                case DataTypes.Float:
                case DataTypes.Double:
                case DataTypes.Decimal:
                case DataTypes.Currency:
                // Every number type reads the number box.
                return this.ntxtValue.Text;
                case DataTypes.DateTime:
                // Uses the current culture, the same one DateTime.Parse in ValidateValue uses, so
                // the string validates when Set stores it.
                return this.dtpValue.Value.ToString();
                case DataTypes.String:
                return this.txtValue.Text;
            }
            // Reached only for an undefined type.
            return "";
        }

        /// <summary>
        /// Only btnSet_Click and rbtnValue_CheckedChanged call this, so user commits raise
        /// ValueChanged and plain assignments to Value do not.
        /// </summary>
        protected virtual void OnValueChanged(System.EventArgs e) {
            if(this.ValueChanged != null) this.ValueChanged(this, e);
        }

        protected virtual void OnInvalidValue(System.EventArgs e) {
            if(this.InvalidValue != null) this.InvalidValue(this, e);
        }

        protected override void OnEnabledChanged(System.EventArgs e) {
            base.OnEnabledChanged (e);
            // Every child is updated, hidden ones too, so an editor shown by a later DataType
            // change already has the right state.
            this.lblValue.Enabled = this.Enabled;
            this.ntxtValue.Enabled = this.Enabled;
            this.txtValue.Enabled = this.Enabled;
            this.rbtnValue1.Enabled = this.Enabled;
            this.rbtnValue2.Enabled = this.Enabled;
            this.dtpValue.Enabled = this.Enabled;
            this.btnSet.Enabled = this.Enabled;
            this.btnReset.Enabled = this.Enabled;
        }
        /// <summary>
        /// Both buttons are right-anchored and move with the width, so the editor width must follow
        /// them.
        /// </summary>
        protected override void OnResize(System.EventArgs e) {
            base.OnResize (e);
            this.ResizeControls();
        }
        #endregion

        #region event handlers
        private void rbtnValue_CheckedChanged(object sender, System.EventArgs e) {
            // Stops the loop this handler would otherwise start: it sets Value, the setter calls
            // ApplyValueToControl, which sets Checked again and raises this event. The test is an
            // exact match on "True" and "False", so a stored "true" whose radio actually changes
            // is rewritten to "True" and ValueChanged is raised.
            if((this.rbtnValue1.Checked && this.Value == bool.TrueString) || (this.rbtnValue2.Checked && this.Value == bool.FalseString)) return;
            // Boolean commits immediately: unchecking radio 1 stores "False" without a Set click.
            if(this.rbtnValue1.Checked) { this.Value = bool.TrueString; } else this.Value = bool.FalseString;
            this.OnValueChanged(System.EventArgs.Empty);
        }

        private void btnSet_Click(object sender, System.EventArgs e) {
            // The shown editor is read as text and checked against the current DataType before
            // anything is stored.
            string val = this.GetControlValue();
            if(this.ValidateValue(val)) {
                this.Value = val;
                this.OnValueChanged(System.EventArgs.Empty);
            } else {
                // Value keeps its previous content and the rejected text stays in the editor until
                // Reset or another Set.
                this.OnInvalidValue(System.EventArgs.Empty);
            }
        }

        private void btnReset_Click(object sender, System.EventArgs e) {
            // Discards edits by rewriting the shown editor from the stored Value; no event is
            // raised.
            this.ApplyValueToControl();
        }
        #endregion

    }
}
