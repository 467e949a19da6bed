/*
 * Lays out a header row and four rows of dependent controls on dataPanel, then copies between
 * those rows and a DependentList bean through Data. The getter builds a new bean from the rows
 * each time it is read. The setter fills every row from the bean. Each row's text boxes also get
 * TitleInterviewPanel's KeyPress and Validating handlers when the screen loads, so the SSN box is
 * checked twice on leaving.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    /// <summary>
    /// Up to four dependents, one row each, with the fields that DependentList.generateJ writes.
    /// A row with no name gives no dependent.
    /// </summary>
    public class DependentListScreen : TitleInterviewPanel
    {
        public const string SCREEN_KEY = "DEPENDENT_LIST_SCREEN";
        /// <summary>
        /// Used both to parse the date box and to write it back, so the text round-trips through
        /// the bean, for example "07/04/2015".
        /// </summary>
        private const string DATE_FORMAT = "MM/dd/yyyy";
        /// <summary>
        /// Header texts, and, with spaces removed, the suffix of each control's name: row 2's date
        /// box is named "dependent2Dateofbirth". The order must match DependentRow.Controls and
        /// WIDTHS, because the constructor pairs them by index.
        /// </summary>
        private static readonly string[] COLUMNS =
        {
            "First name", "Last name", "Date of birth", "SSN", "Relationship", "Months in home", "Code", "Dependent care", "Qualifies for EIC"
        };
        /// <summary>
        /// Column widths in pixels, with each column starting 4 pixels after the previous one ends.
        /// The lefts are 8, 102, 196, 280, 369, 458, 512, 556 and 620, so the last column ends at
        /// 680.
        /// </summary>
        private static readonly int[] WIDTHS = { 90, 90, 80, 85, 85, 50, 40, 60, 60 };

        /// <summary>
        /// Data maps rows[0] to rows[3] onto Dependent1 to Dependent4 by hand, so changing the row
        /// count means changing those accessors too.
        /// </summary>
        private DependentRow[] rows = new DependentRow[4];

        /// <summary>
        /// The controls of one dependent.
        /// </summary>
        private class DependentRow
        {
            public TextBox FirstName = new TextBox();
            public TextBox LastName = new TextBox();
            public MaskedTextBox DateOfBirth = new MaskedTextBox("00/00/0000");
            public MaskedTextBox SocialSecurityNo = new MaskedTextBox("000-00-0000");
            public TextBox Relationship = new TextBox();
            public TextBox MonthsInHome = new TextBox();
            public TextBox Code = new TextBox();
            public CheckBox DependentCare = new CheckBox();
            public CheckBox QualifiesEIC = new CheckBox();

            public Control[] Controls
            {
                // A new array on each call, in the column order the constructor lays out.
                get { return new Control[] { FirstName, LastName, DateOfBirth, SocialSecurityNo, Relationship, MonthsInHome, Code, DependentCare, QualifiesEIC }; }
            }
        }

        public DependentListScreen()
        {
            Title = "Enter each dependent:";
            // left is advanced after each column by that column's width plus a 4 pixel gap.
            for (int column = 0, left = 8; column < COLUMNS.Length; left += WIDTHS[column++] + 4)
            {
                Label header = new Label();
                header.Text = COLUMNS[column];
                header.Font = new Font(header.Font.FontFamily, 7F);
                // The headers sit below the title at y 44 and are 30 high, leaving room for two
                // lines of 7 point text.
                header.Location = new Point(left, 44);
                header.Size = new Size(WIDTHS[column], 30);
                dataPanel.Controls.Add(header);
            }

            for (int i = 0; i < rows.Length; i++)
            {
                DependentRow row = rows[i] = new DependentRow();
                row.DateOfBirth.KeyDown += new KeyEventHandler(skipSlashes);
                row.SocialSecurityNo.KeyDown += new KeyEventHandler(skipDashes);
                row.SocialSecurityNo.Validating += new System.ComponentModel.CancelEventHandler(txtSocialSecurityNo_Validating);
                Control[] controls = row.Controls;
                for (int column = 0, left = 8; column < controls.Length; left += WIDTHS[column++] + 4)
                {
                    controls[column].Name = "dependent" + (i + 1) + COLUMNS[column].Replace(" ", "");
                    // Rows are 28 pixels apart from y 78, so row 4 sits at y 162.
                    controls[column].Location = new Point(left, 78 + i * 28);
                    controls[column].Size = new Size(WIDTHS[column], 23);
                    dataPanel.Controls.Add(controls[column]);
                }
            }
            // As wide as its columns and anchored left only, so that the contents panel scrolls sideways to them.
            dataPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            // 680 + 8 = 688 wide and 78 + 4 * 28 + 8 = 198 high.
            dataPanel.Size = new Size(rows[0].QualifiesEIC.Right + 8, 78 + rows.Length * 28 + 8);
        }

        /// <summary>
        /// Both accessors use MainForm.DataDir, so they need MainForm set first, as addScreen does.
        /// </summary>
        public override XMLBean Data
        {
            get
            {
                DependentList data = new DependentList(MainForm.DataDir);
                data.Dependent1 = getDependent(rows[0]);
                data.Dependent2 = getDependent(rows[1]);
                data.Dependent3 = getDependent(rows[2]);
                data.Dependent4 = getDependent(rows[3]);
                return data;
            }
            set
            {
                DependentList data = (DependentList)value;
                setDependent(rows[0], data.Dependent1);
                setDependent(rows[1], data.Dependent2);
                setDependent(rows[2], data.Dependent3);
                setDependent(rows[3], data.Dependent4);
            }
        }

        private static DependentDetail getDependent(DependentRow row)
        {
            // Names that are only whitespace count as blank. A row with just a last name still
            // gives a dependent.
            if (row.FirstName.Text.Trim().Length == 0 && row.LastName.Text.Trim().Length == 0)
            {
                return null;
            }

            DependentDetail dependent = new DependentDetail();
            dependent.FirstName = row.FirstName.Text;
            dependent.LastName = row.LastName.Text;
            DateTime dateOfBirth;
            // When parsing fails, dateOfBirth is left at DateTime.MinValue, which setDependent
            // shows as an empty box.
            DateTime.TryParseExact(row.DateOfBirth.Text, DATE_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateOfBirth);
            dependent.DateOfBirth = dateOfBirth;
            // Stored without dashes: "123-45-6789" becomes "123456789".
            dependent.SocialSecurityNo = row.SocialSecurityNo.Text.Replace("-", "").Trim();
            dependent.Relationship = row.Relationship.Text;
            dependent.MonthsInHome = row.MonthsInHome.Text;
            dependent.Code = row.Code.Text;
            dependent.DependentCare = row.DependentCare.Checked;
            dependent.QualifiesEIC = row.QualifiesEIC.Checked;
            return dependent;
        }

        private static void setDependent(DependentRow row, DependentDetail dependent)
        {
            // A missing dependent is replaced by an empty one, so the setter clears every row the
            // bean has no dependent for.
            dependent = dependent ?? new DependentDetail();
            row.FirstName.Text = dependent.FirstName;
            row.LastName.Text = dependent.LastName;
            row.DateOfBirth.Text = dependent.DateOfBirth == DateTime.MinValue ? "" : dependent.DateOfBirth.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
            // The digits are stored without dashes and go back into the masked box, which shows
            // its own dash literals between them.
            row.SocialSecurityNo.Text = dependent.SocialSecurityNo ?? "";
            row.Relationship.Text = dependent.Relationship;
            row.MonthsInHome.Text = dependent.MonthsInHome;
            row.Code.Text = dependent.Code;
            row.DependentCare.Checked = dependent.DependentCare;
            row.QualifiesEIC.Checked = dependent.QualifiesEIC;
        }

        private void txtSocialSecurityNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cast holds because this handler is attached only to the SSN boxes.
            validateSSN((MaskedTextBox)sender);
        }
    }
}
