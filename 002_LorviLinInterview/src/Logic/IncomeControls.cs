/*
 * Groups the four Windows Forms controls of one income row, two text boxes, a picture box and a
 * label, so they can be passed around and reached together; it creates none of them, so each
 * property stays null until it is assigned.
 */
using System.Windows.Forms;

namespace LorviLin.Interview.Logic
{
    class IncomeControls
    {
        private TextBox txtAmount;
        private TextBox txtTax;
        private PictureBox pbDelete;
        private Label lblDescriptionType;
      
        public IncomeControls()
        {
        }

        public TextBox TxtAmount
        {
            get { return txtAmount; }
            set { txtAmount = value; }
        }

        public TextBox TxtTax
        {
            get { return txtTax; }
            set { txtTax = value; }
        }

        public PictureBox PbDelete
        {
            get { return pbDelete; }
            set { pbDelete = value; }
        }

        public Label LblDescriptionType
        {
            get { return lblDescriptionType; }
            set { lblDescriptionType = value; }
        }
    }
}
