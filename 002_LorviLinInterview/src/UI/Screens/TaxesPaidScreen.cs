/*
 * Edits three tax amounts (balance due, real estate taxes and other taxes), moving them between
 * text boxes and a TaxesPaid object through the Data property. SetValidationInfo tells the shared
 * validation code which rule and error message apply to each control, chosen by the control's
 * name.
 */
using System;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    public partial class TaxesPaidScreen : TitleInterviewPanel
    {
        #region Screen Variables
        public const string SCREEN_KEY = "TAXES_PAID_SCREEN";
        private TaxesPaid data;
        #endregion Screen Variables

        #region Constructor
        public TaxesPaidScreen()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Core Screen Methods
        public override XMLBean Data
        {
            get
            {
                data = new TaxesPaid(MainForm.DataDir);

                // Convert.ToDecimal throws on text that is not a number, so each box must hold a
                // valid amount when Data is read.
                data.BalanceDue = Convert.ToDecimal(txtBalanceDue.Text);
                data.RealEstateTaxes = Convert.ToDecimal(txtRealEstateTaxes.Text);
                data.OtherTaxesAmount = Convert.ToDecimal(txtOtherTaxesAmount.Text);

                return data;
            }
            set
            {
                data = (TaxesPaid)value;

                txtBalanceDue.Text = data.BalanceDue.ToString();
                txtRealEstateTaxes.Text = data.RealEstateTaxes.ToString();
                txtOtherTaxesAmount.Text = data.OtherTaxesAmount.ToString();
            }
        }
        #endregion Core Screen Methods

       
        #region Validation

        public override void SetValidationInfo(System.Windows.Forms.Control c)
        {
            // The base call runs first so the case below is applied after it. Names not listed in
            // the switch are left with only what the base call did.
            base.SetValidationInfo(c);//important: call base 

            switch (c.Name)
            {
                case "txtBalanceDue":
                case "txtRealEstateTaxes":
                case "txtPersonalPropertyTaxes":
                case "txtOtherTaxesAmount":
                    // The case labels are stacked, so any of these names takes this branch and
                    // gets the currency rule with one shared message.
                    setValidation(Logic.Validation.Feature.ftCurrency);
                    validationContext.errorMessage = "Taxes paid amount not valid";
                    break;
                case "txtOtherTaxesType":
                    setValidation(Logic.Validation.Feature.ftAllowAnyThing);
                    validationContext.errorMessage = "Tax description not valid";
                    break;
            }
        }
        #endregion  

    }
}
