/*
 * Runs an interview screen that records which kinds of income a person has: six check boxes for
 * fixed categories, plus a variable list of income entries. Each entry is shown as a row with a
 * delete picture, a type label, an amount box and, except for type 4, a tax box. The Data setter
 * loads a TypesOfIncome bean into the check boxes and the income dictionary, then setIncome builds
 * one IncomeControls row per entry and addIncomeControls lays the rows out and resizes the panels
 * around them. Edited values live only in the text boxes until setValues copies them into the
 * Income objects, so Add, delete and the Data getter each call setValues before rebuilding or
 * returning. The add dropdown is reloaded after every change with the types from getNoTypes held
 * out.
 */
namespace LorviLin.Interview.UI.Screens
{
    using LorviLin.Interview.Logic;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class TypesOfIncomeScreen : TitleInterviewPanel
    {
        public const string SCREEN_KEY = "TYPES_OF_INCOME_SCREEN";
        /// <summary>
        /// These constants hold the row geometry, but the layout code repeats the same numbers as
        /// literals, so changing a constant alone moves nothing.
        /// </summary>
        private const int CONTROLS_HEIGHT = 23;
        private const int HEIGHT = 8;
        private const int PICTURE_BOX_HEIGHT = 20;
        private const int PICTURE_BOX_WIDTH = 20;
        private const int SPACE = 4;
        private const int TEXT_BOX_WIDTH = 80;
        private const int WIDTH = 4;
        private CheckBox cbAlimony;
        private CheckBox cbFarmIncomeOperation;
        private CheckBox cbFarmIncomeRental;
        private CheckBox cbRentalOrRoyalty;
        private CheckBox cbSchedules;
        private CheckBox cbTip;
        private IContainer components;
        private TypesOfIncome data;
        private Button btnAdd;
        private ComboBox ddlIncomeTypes;
        /// <summary>
        /// Keyed 0..n-1, with the same keys as incomeControls, so key i links an Income to its row;
        /// the loops in setValues and addIncomeControls depend on the keys having no gaps.
        /// </summary>
        private Dictionary<int, Income> income;
        private Dictionary<int, IncomeControls> incomeControls;
        private Label lblAmount;
        private Label lblIncome;
        private Label lblTax;
        private Panel panel1;
        private Panel panel2;
        private Panel pnlIncomeControls;
        private const int LABEL_WIDTH = 155;

        public TypesOfIncomeScreen()
        {
            this.InitializeComponent();
            // income is still null here, so this call does nothing; rows only appear once Data is
            // set.
            this.initIncome();
        }

        /// <summary>
        /// Stacks the rows vertically: each row adds an 8-pixel gap and then a 23-pixel row, so row
        /// k sits at top 8 + 31k. With two rows, the tops are 8 and 39 and the panel height is 62.
        /// Across a row, the picture box is at 4, the label at 28, the amount at 187 and the tax at
        /// 271.
        /// </summary>
        private void addIncomeControls()
        {
            // Clearing first lets the method be rerun after rows are added or removed without
            // leaving stale controls behind.
            this.pnlIncomeControls.Controls.Clear();
            int left = 4;
            int num2 = 0;
            for (int i = 0; i < this.incomeControls.Count; i++)
            {
                if (this.incomeControls.ContainsKey(i))
                {
                    num2 += 8;
                    PictureBox box = this.incomeControls[i].PbDelete;
                    box.Left = left;
                    box.Top = num2;
                    // The row key stored in Tag is how pictureBox_click finds which entry to
                    // delete.
                    box.Tag = i;
                    box.Click += new EventHandler(this.pictureBox_click);
                    Label label = this.incomeControls[i].LblDescriptionType;
                    label.Left = box.Left + box.Width + 4;
                    label.Top = num2;
                    TextBox box2 = this.incomeControls[i].TxtAmount;
                    box2.Left = label.Left + label.Width + 4;
                    box2.Top = num2;
                    TextBox box3 = this.incomeControls[i].TxtTax;
                    if (box3 != null)
                    {
                        box3.Left = box2.Left + box2.Width + 4;
                        box3.Top = num2;
                    }
                    this.pnlIncomeControls.Controls.Add(box);
                    this.pnlIncomeControls.Controls.Add(label);
                    this.pnlIncomeControls.Controls.Add(box2);
                    if (box3 != null)
                    {
                        this.pnlIncomeControls.Controls.Add(box3);
                    }
                    num2 += 23;
                }
            }
            this.pnlIncomeControls.Height = num2;
            // panel2, which holds the dropdown and the Add button, is moved to sit directly under
            // the last row, and the data panel is grown to keep it in view.
            this.panel2.Top = this.pnlIncomeControls.Top + this.pnlIncomeControls.Height;
            this.dataPanel.Height = (this.panel2.Top + this.panel2.Height) + 23;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Index 0 is never added as an entry.
            if ((this.ddlIncomeTypes.SelectedIndex != 0) && (this.ddlIncomeTypes.SelectedItem != null))
            {
                int count = this.income.Count;
                Income item = new Income();
                // The first column of the bound row is taken as the numeric type id; if it does
                // not parse, nothing is added.
                DataRowView selectedItem = (DataRowView) this.ddlIncomeTypes.SelectedItem;
                try
                {
                    item.Type = int.Parse(selectedItem.Row.ItemArray[0].ToString());
                }
                catch
                {
                    return;
                }
                // The typed amounts are saved before setIncome rebuilds every text box from the
                // Income objects, otherwise unsaved edits would be lost.
                this.setValues();
                // Using Count as the new key keeps the keys contiguous, since they run from 0 to
                // Count-1.
                this.income.Add(count, item);
                this.setIncome();
                IncomeType type = new IncomeType();
                this.ddlIncomeTypes.DataSource = type.loadIncomeTypesWithout(this.getNoTypes());
                this.ddlIncomeTypes.DisplayMember = "Description";
                // Selects by position equal to the type id. For example, after adding type 3 to a
                // list of 8 items, index 3 is selected; if the list has become shorter than the
                // id, the last item is selected.
                if (this.ddlIncomeTypes.Items.Count > item.Type)
                {
                    this.ddlIncomeTypes.SelectedIndex = item.Type;
                }
                else
                {
                    this.ddlIncomeTypes.SelectedIndex = this.ddlIncomeTypes.Items.Count - 1;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Collects up to two entries of types 6 and 7 (labelled INTEREST and DIVIDENDS in
        /// setIncome), with 0 marking an empty slot. Types 1, 6, 7 give {6, 7}; types 6, 6 give {6,
        /// 6}; no such types give {0, 0}. The scan stops once both slots are filled.
        /// </summary>
        private int[] getNoTypes()
        {
            int[] numArray = new int[2];
            for (int i = 0; i < this.income.Count; i++)
            {
                switch (this.income[i].Type)
                {
                    case 6:
                        if (numArray[0] == 0)
                        {
                            numArray[0] = 6;
                        }
                        else
                        {
                            numArray[1] = 6;
                            return numArray;
                        }
                        break;

                    case 7:
                        if (numArray[0] == 0)
                        {
                            numArray[0] = 7;
                        }
                        else
                        {
                            numArray[1] = 7;
                            return numArray;
                        }
                        break;
                }
            }
            return numArray;
        }

        /// <summary>
        /// Places the check boxes, the header, the row panel and the add panel at fixed positions;
        /// addIncomeControls later recomputes the height of pnlIncomeControls and the positions of
        /// panel2 and dataPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbTip = new System.Windows.Forms.CheckBox();
            this.cbRentalOrRoyalty = new System.Windows.Forms.CheckBox();
            this.cbSchedules = new System.Windows.Forms.CheckBox();
            this.cbFarmIncomeOperation = new System.Windows.Forms.CheckBox();
            this.cbFarmIncomeRental = new System.Windows.Forms.CheckBox();
            this.cbAlimony = new System.Windows.Forms.CheckBox();
            this.lblIncome = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ddlIncomeTypes = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.pnlIncomeControls = new System.Windows.Forms.Panel();
            this.dataPanel.SuspendLayout();
            this.panelContents.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.Location = new System.Drawing.Point(96, 514);
            // 
            // dataPanel
            // 
            this.dataPanel.Controls.Add(this.cbTip);
            this.dataPanel.Controls.Add(this.pnlIncomeControls);
            this.dataPanel.Controls.Add(this.panel2);
            this.dataPanel.Controls.Add(this.cbAlimony);
            this.dataPanel.Controls.Add(this.panel1);
            this.dataPanel.Controls.Add(this.lblIncome);
            this.dataPanel.Controls.Add(this.cbFarmIncomeRental);
            this.dataPanel.Controls.Add(this.cbFarmIncomeOperation);
            this.dataPanel.Controls.Add(this.cbSchedules);
            this.dataPanel.Controls.Add(this.cbRentalOrRoyalty);
            this.dataPanel.Size = new System.Drawing.Size(468, 373);
            this.dataPanel.Controls.SetChildIndex(this.cbRentalOrRoyalty, 0);
            this.dataPanel.Controls.SetChildIndex(this.cbSchedules, 0);
            this.dataPanel.Controls.SetChildIndex(this.cbFarmIncomeOperation, 0);
            this.dataPanel.Controls.SetChildIndex(this.cbFarmIncomeRental, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblIncome, 0);
            this.dataPanel.Controls.SetChildIndex(this.panel1, 0);
            this.dataPanel.Controls.SetChildIndex(this.cbAlimony, 0);
            this.dataPanel.Controls.SetChildIndex(this.panel2, 0);
            this.dataPanel.Controls.SetChildIndex(this.pnlIncomeControls, 0);
            this.dataPanel.Controls.SetChildIndex(this.cbTip, 0);
            this.dataPanel.Controls.SetChildIndex(this.lblTitle, 0);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrevious.Location = new System.Drawing.Point(15, 514);
            // 
            // panelContents
            // 
            this.panelContents.Size = new System.Drawing.Size(460, 495);
            // 
            // cbTip
            // 
            this.cbTip.AutoSize = true;
            this.cbTip.Location = new System.Drawing.Point(30, 90);
            this.cbTip.Name = "cbTip";
            this.cbTip.Size = new System.Drawing.Size(96, 21);
            this.cbTip.TabIndex = 0;
            this.cbTip.Text = "Tip Income";
            this.cbTip.UseVisualStyleBackColor = true;
            // 
            // cbRentalOrRoyalty
            // 
            this.cbRentalOrRoyalty.AutoSize = true;
            this.cbRentalOrRoyalty.Location = new System.Drawing.Point(30, 113);
            this.cbRentalOrRoyalty.Name = "cbRentalOrRoyalty";
            this.cbRentalOrRoyalty.Size = new System.Drawing.Size(180, 21);
            this.cbRentalOrRoyalty.TabIndex = 1;
            this.cbRentalOrRoyalty.Text = "Rental or royalty income";
            this.cbRentalOrRoyalty.UseVisualStyleBackColor = true;
            // 
            // cbSchedules
            // 
            this.cbSchedules.AutoSize = true;
            this.cbSchedules.Location = new System.Drawing.Point(30, 136);
            this.cbSchedules.Name = "cbSchedules";
            this.cbSchedules.Size = new System.Drawing.Size(423, 21);
            this.cbSchedules.TabIndex = 2;
            this.cbSchedules.Text = "Schedules K-1 from any partnerships, S-Corps, trust or estates";
            this.cbSchedules.UseVisualStyleBackColor = true;
            // 
            // cbFarmIncomeOperation
            // 
            this.cbFarmIncomeOperation.AutoSize = true;
            this.cbFarmIncomeOperation.Location = new System.Drawing.Point(30, 159);
            this.cbFarmIncomeOperation.Name = "cbFarmIncomeOperation";
            this.cbFarmIncomeOperation.Size = new System.Drawing.Size(288, 21);
            this.cbFarmIncomeOperation.TabIndex = 3;
            this.cbFarmIncomeOperation.Text = "Farm income from the operation of a farm";
            this.cbFarmIncomeOperation.UseVisualStyleBackColor = true;
            // 
            // cbFarmIncomeRental
            // 
            this.cbFarmIncomeRental.AutoSize = true;
            this.cbFarmIncomeRental.Location = new System.Drawing.Point(30, 182);
            this.cbFarmIncomeRental.Name = "cbFarmIncomeRental";
            this.cbFarmIncomeRental.Size = new System.Drawing.Size(309, 21);
            this.cbFarmIncomeRental.TabIndex = 4;
            this.cbFarmIncomeRental.Text = "Farm income from the rental of farm property";
            this.cbFarmIncomeRental.UseVisualStyleBackColor = true;
            // 
            // cbAlimony
            // 
            this.cbAlimony.AutoSize = true;
            this.cbAlimony.Location = new System.Drawing.Point(30, 205);
            this.cbAlimony.Name = "cbAlimony";
            this.cbAlimony.Size = new System.Drawing.Size(125, 21);
            this.cbAlimony.TabIndex = 5;
            this.cbAlimony.Text = "Alimony income";
            this.cbAlimony.UseVisualStyleBackColor = true;
            // 
            // lblIncome
            // 
            this.lblIncome.BackColor = System.Drawing.Color.Khaki;
            this.lblIncome.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblIncome.Location = new System.Drawing.Point(29, 225);
            this.lblIncome.Name = "lblIncome";
            this.lblIncome.Size = new System.Drawing.Size(351, 22);
            this.lblIncome.TabIndex = 6;
            this.lblIncome.Text = "Income";
            this.lblIncome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel1.Controls.Add(this.lblAmount);
            this.panel1.Controls.Add(this.lblTax);
            this.panel1.Location = new System.Drawing.Point(29, 246);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(351, 22);
            this.panel1.TabIndex = 7;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblAmount.Location = new System.Drawing.Point(186, 2);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(65, 20);
            this.lblAmount.TabIndex = 9;
            this.lblAmount.Text = "Amount";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.lblTax.Location = new System.Drawing.Point(282, 2);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(34, 20);
            this.lblTax.TabIndex = 9;
            this.lblTax.Text = "Tax";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Khaki;
            this.panel2.Controls.Add(this.ddlIncomeTypes);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Location = new System.Drawing.Point(29, 324);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(351, 34);
            this.panel2.TabIndex = 9;
            // 
            // ddlIncomeTypes
            // 
            this.ddlIncomeTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlIncomeTypes.FormattingEnabled = true;
            this.ddlIncomeTypes.Location = new System.Drawing.Point(36, 7);
            this.ddlIncomeTypes.Name = "ddlIncomeTypes";
            this.ddlIncomeTypes.Size = new System.Drawing.Size(154, 24);
            this.ddlIncomeTypes.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(196, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(55, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // pnlIncomeControls
            // 
            this.pnlIncomeControls.Location = new System.Drawing.Point(29, 269);
            this.pnlIncomeControls.Name = "pnlIncomeControls";
            this.pnlIncomeControls.Size = new System.Drawing.Size(351, 54);
            this.pnlIncomeControls.TabIndex = 8;
            // 
            // TypesOfIncomeScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TypesOfIncomeScreen";
            this.Size = new System.Drawing.Size(486, 547);
            this.Load += new System.EventHandler(this.TypesOfIncomeScreen_Load);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.panelContents.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Renumbers the income keys to 0..n-1 after a removal has left a gap, then rebuilds all
        /// rows from scratch.
        /// </summary>
        private void initIncome()
        {
            if (this.income != null)
            {
                Dictionary<int, Income> dictionary = new Dictionary<int, Income>();
                int num = 0;
                foreach (Income income in this.income.Values)
                {
                    dictionary.Add(num++, income);
                }
                this.income = dictionary;
                this.setIncome();
            }
        }

        private void pictureBox_click(object source, EventArgs e)
        {
            PictureBox box = (PictureBox) source;
            // Only clicks on rows that are currently shown on the panel are acted on.
            if (this.pnlIncomeControls.Controls.Contains(box))
            {
                int num;
                try
                {
                    num = int.Parse(box.Tag.ToString());
                }
                catch
                {
                    return;
                }
                // Edits are saved while the keys are still contiguous, because setValues walks
                // indices 0..Count-1 and would fail once a key is removed.
                this.setValues();
                this.incomeControls.Remove(num);
                this.income.Remove(num);
                this.initIncome();
                this.addIncomeControls();
                // The current selection is read before DataSource is replaced, since rebinding
                // changes SelectedItem.
                DataRowView selectedItem = (DataRowView) this.ddlIncomeTypes.SelectedItem;
                IncomeType type = new IncomeType();
                this.ddlIncomeTypes.DataSource = type.loadIncomeTypesWithout(this.getNoTypes());
                this.ddlIncomeTypes.DisplayMember = "Description";
                try
                {
                    // The type id is reused as the list position. A null selection or an
                    // out-of-range index throws, and the catch then falls back to index 0.
                    this.ddlIncomeTypes.SelectedIndex = int.Parse(selectedItem.Row.ItemArray[0].ToString());
                }
                catch
                {
                    this.ddlIncomeTypes.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Builds fresh controls for every entry, choosing the label text by type id; an id outside
        /// 1..7 leaves the label blank. For type 4 the tax box is discarded, so its row has no tax
        /// column and TxtTax stays null.
        /// </summary>
        private void setIncome()
        {
            if (this.incomeControls == null)
            {
                this.incomeControls = new Dictionary<int, IncomeControls>();
            }
            this.incomeControls.Clear();
            for (int i = 0; i < this.income.Count; i++)
            {
                Label label = new Label {
                    Width = 155
                };
                TextBox box = new TextBox {
                    Width = 0x50
                };
                box.KeyPress += new KeyPressEventHandler(this.txtTax_KeyPress);
                box.Validating += new CancelEventHandler(this.txtTax_Validating);
                box.TextAlign = HorizontalAlignment.Right;
                box.MaxLength = 10;
                box.Enter += new EventHandler(this.txtTax_Enter);
                switch (this.income[i].Type)
                {
                    case 1:
                        label.Text = "W2";
                        break;

                    case 2:
                        label.Text = "1099R";
                        break;

                    case 3:
                        label.Text = "1099R/PENALTY";
                        break;

                    case 4:
                        box = null;
                        label.Text = "BUSINESS/1099-MISC";
                        break;

                    case 5:
                        label.Text = "W2G";
                        break;

                    case 6:
                        label.Text = "INTEREST";
                        break;

                    case 7:
                        label.Text = "DIVIDENDS";
                        break;
                }
                IncomeControls controls = new IncomeControls();
                PictureBox box2 = new PictureBox {
                    Width = 20,
                    Height = 20,
                    Image = (Image) Screens_msg.DELETE_IMAGE
                };
                TextBox box3 = new TextBox();
                box3.KeyPress += new KeyPressEventHandler(this.txtAmount_KeyPress);
                box3.Validating += new CancelEventHandler(this.txtAmount_Validating);
                box3.TextAlign = HorizontalAlignment.Right;
                box3.Width = 0x50;
                // Values are shown with decimal ToString, so a value read back through setValues
                // round-trips to the same number.
                box3.Text = this.income[i].Amount.ToString();
                box3.Enter += new EventHandler(this.txtTax_Enter);
                box3.MaxLength = 10;
                if (box != null)
                {
                    box.Text = this.income[i].Tax.ToString();
                }
                controls.PbDelete = box2;
                controls.LblDescriptionType = label;
                controls.TxtAmount = box3;
                controls.TxtTax = box;
                this.incomeControls.Add(i, controls);
            }
            this.addIncomeControls();
        }

        /// <summary>
        /// Copies the text of each row back into its Income. Text that does not parse, such as an
        /// empty box or "1.2.3" (the key filter allows repeated dots), becomes 0. Rows without a
        /// tax box keep their existing Tax.
        /// </summary>
        private void setValues()
        {
            for (int i = 0; i < this.incomeControls.Count; i++)
            {
                if (this.incomeControls[i].TxtTax != null)
                {
                    try
                    {
                        this.income[i].Tax = decimal.Parse(this.incomeControls[i].TxtTax.Text);
                    }
                    catch
                    {
                        this.income[i].Tax = 0M;
                    }
                }
                try
                {
                    this.income[i].Amount = decimal.Parse(this.incomeControls[i].TxtAmount.Text);
                }
                catch
                {
                    this.income[i].Amount = 0M;
                }
            }
        }

        private void TypesOfIncomeScreen_Load(object sender, EventArgs e)
        {
            IncomeType type = new IncomeType();
            // The full type list is bound on load, before any entry exists to exclude.
            this.ddlIncomeTypes.DataSource = type.loadIncomeTypes();
            this.ddlIncomeTypes.DisplayMember = "Description";
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            // Lets only digits, the decimal point and backspace through when typed; any other key
            // is swallowed by setting Handled.
            if (!"0123456789.\b".Contains(keyChar))
            {
                e.Handled = true;
            }
        }

        private void txtAmount_Validating(object sender, CancelEventArgs e)
        {
            this.validateNumber((TextBox) sender);
        }

        private void txtTax_Enter(object sender, EventArgs e)
        {
            this.selectAllTextOnFocus(sender);
        }

        private void txtTax_KeyPress(object sender, KeyPressEventArgs e)
        {
            string keyChar = e.KeyChar.ToString();
            if (!"0123456789.\b".Contains(keyChar))
            {
                e.Handled = true;
            }
        }

        private void txtTax_Validating(object sender, CancelEventArgs e)
        {
            this.validateNumber((TextBox) sender);
        }

        public override XMLBean Data
        {
            get
            {
                // A new bean is built on each read, so the check box states and the current income
                // dictionary, after setValues, are always taken from the screen as it stands.
                this.data = new TypesOfIncome(MainForm.DataDir);
                this.data.Tip = this.cbTip.Checked;
                this.data.RentalOrRoyalty = this.cbRentalOrRoyalty.Checked;
                this.data.Schedules = this.cbSchedules.Checked;
                this.data.FarmIncomOperation = this.cbFarmIncomeOperation.Checked;
                this.data.FarmIncomeRental = this.cbFarmIncomeRental.Checked;
                this.data.Alimony = this.cbAlimony.Checked;
                this.setValues();
                this.data.Income = this.income;
                return this.data;
            }
            set
            {
                this.data = (TypesOfIncome) value;
                this.cbTip.Checked = this.data.Tip;
                this.cbRentalOrRoyalty.Checked = this.data.RentalOrRoyalty;
                this.cbSchedules.Checked = this.data.Schedules;
                this.cbFarmIncomeOperation.Checked = this.data.FarmIncomOperation;
                this.cbFarmIncomeRental.Checked = this.data.FarmIncomeRental;
                this.cbAlimony.Checked = this.data.Alimony;
                // Rows are rebuilt directly from the loaded entries, using the keys as given in
                // the bean's dictionary.
                this.income = this.data.Income;
                this.setIncome();
            }
        }
    }
}
