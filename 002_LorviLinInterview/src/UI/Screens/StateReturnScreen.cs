/*
 * Shows one yes/no question about state returns and keeps the interview's menu and screen sequence
 * in step with the answer. The Data property moves the answer between the radio buttons and a
 * StateReturn object. verifyLinks rebuilds the list of screen keys handed to MainForm each time
 * the user moves on, moves back or leaves the panel.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using LorviLin.Interview.Logic;

namespace LorviLin.Interview.UI.Screens
{
    public partial class StateReturnScreen : InterviewPanel
    {
        #region Screen Variables
        public const string SCREEN_KEY = "STATE_RETURN_SCREEN";
        /// <summary>
        /// Holds the last StateReturn built by the Data getter or passed to its setter.
        /// </summary>
        private StateReturn data;
        #endregion Screen Variables

        #region Constructor
        public StateReturnScreen()
        {
            InitializeComponent();
        }
        #endregion Constructor

        #region Core Screen Methods
        public override XMLBean Data
        {
            get
            {
                data = new StateReturn(MainForm.DataDir);

                // Only the Yes button is read, so if neither button is checked the answer is
                // stored as false.
                data.NeedToPrepareStateReturns = rbNeedToPrepareStateReturnYes.Checked;

                return data;
            }
            set
            {
                data = (StateReturn)value;

                // One button is checked in each branch, so loading an object always leaves the
                // pair showing an answer.
                if (data.NeedToPrepareStateReturns)
                {
                    rbNeedToPrepareStateReturnYes.Checked = true;
                }
                else
                {
                    rbNeedToPrepareStateReturnNo.Checked = true;
                }
            }
        }

        // Add additional screen paths based on information on this screen
        private void verifyLinks()
        {
            ArrayList menuLinks = new ArrayList();

            // The sequence always starts at this screen. With Yes it becomes STATE_RETURN_SCREEN,
            // SELECT_STATES_SCREEN, FINISH_SCREEN, and with No it becomes STATE_RETURN_SCREEN,
            // FINISH_SCREEN.
            menuLinks.Add(SCREEN_KEY);

            // add Select States Screen
            if (rbNeedToPrepareStateReturnYes.Checked)
            {
                // add menu item if it does not already exist
                if(!MainForm.LeftMenu.containsKey("SELECT_STATES_SCREEN"))
                    MainForm.LeftMenu.insertMenuAfter("SELECT_STATES_SCREEN", MainForm_msg.SELECT_STATES_MENU, menuLinks[menuLinks.Count-1].ToString());
                
                // The containsKey checks make repeated runs harmless: the menu entry is inserted
                // after this screen once and removed only if present. This matters because next or
                // previous and the Leave handler can each run this method.
                menuLinks.Add("SELECT_STATES_SCREEN");
            }
            else
            {
                // do not want to remove the menu unless it has been displayed before
                if (MainForm.LeftMenu.containsKey("SELECT_STATES_SCREEN"))
                    MainForm.LeftMenu.removeMenu("SELECT_STATES_SCREEN");
            }

            menuLinks.Add("FINISH_SCREEN");

            MainForm.LeftMenu.setupMenu();

            String[] links = new string[menuLinks.Count];
            menuLinks.CopyTo(links);

            MainForm.setMenuLinks(links);
        }

        public override bool next()
        {
            verifyLinks();
            return true;
        }

        public override bool previous()
        {
            verifyLinks();
            return true;
        }
        #endregion Core Screen Methods

        private void StateReturnScreen_Leave(object sender, EventArgs e)
        {
            verifyLinks();
        }
    }
}
