using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LorviLin.Interview.Logic;
using LorviLin.Interview.UI.Screens;

namespace LorviLin.Interview.UI
{
    /// <summary>
    /// The interview window: the left menu and the current screen. Each screen is given its
    /// saved answers at start and saves them when the user leaves it.
    /// </summary>
    public class MainForm : Form
    {
        private LeftMenu leftMenu;
        private Panel screenPanel;
        private string dataDir;
        private Dictionary<string, InterviewPanel> screens = new Dictionary<string, InterviewPanel>();
        private InterviewPanel currentScreen;
        private FilingStatusScreen filingStatusScreen;
        private DependentsScreen dependentsScreen;
        /// <summary>
        /// Each screen's bean for the file of its saved answers.
        /// </summary>
        private List<KeyValuePair<XMLBean, InterviewPanel>> savedAnswers = new List<KeyValuePair<XMLBean, InterviewPanel>>();

        /// <param name="dataDir">The folder of one interview's answers.</param>
        public MainForm(string dataDir)
        {
            this.dataDir = dataDir;
            Directory.CreateDirectory(dataDir);

            Text = MainForm_msg.TITLE;
            ClientSize = new Size(760, 560);
            screenPanel = new Panel();
            screenPanel.Dock = DockStyle.Fill;
            screenPanel.AutoScroll = true;
            leftMenu = new LeftMenu(this);
            leftMenu.Dock = DockStyle.Left;
            leftMenu.Width = 180;
            Controls.Add(screenPanel);
            Controls.Add(leftMenu);

            filingStatusScreen = new FilingStatusScreen();
            dependentsScreen = new DependentsScreen();
            addScreen(FilingStatusScreen.SCREEN_KEY, MainForm_msg.FILING_STATUS_MENU, filingStatusScreen, new FilingStatus(dataDir));
            addScreen(DependentsScreen.SCREEN_KEY, MainForm_msg.DEPENDENTS_MENU, dependentsScreen, new Dependents(dataDir));
            addScreen(DependentListScreen.SCREEN_KEY, null, new DependentListScreen(), new DependentList(dataDir));
            addScreen(TypesOfIncomeScreen.SCREEN_KEY, MainForm_msg.TYPES_OF_INCOME_MENU, new TypesOfIncomeScreen(), new TypesOfIncome(dataDir));
            addScreen(StudentLoanInterestScreen.SCREEN_KEY, MainForm_msg.STUDENT_LOAN_INTEREST_MENU, new StudentLoanInterestScreen(), new StudentLoanInterest(dataDir));
            addScreen(TaxesPaidScreen.SCREEN_KEY, MainForm_msg.TAXES_PAID_MENU, new TaxesPaidScreen(), new TaxesPaid(dataDir));
            addScreen(SpecialProcessingScreen.SCREEN_KEY, MainForm_msg.SPECIAL_PROCESSING_MENU, new SpecialProcessingScreen(), new SpecialProcessing(dataDir));
            addScreen(StateReturnScreen.SCREEN_KEY, MainForm_msg.STATE_RETURN_MENU, new StateReturnScreen(), new StateReturn(dataDir));
            addScreen(SelectStatesScreen.SCREEN_KEY, null, new SelectStatesScreen(), new SelectStates(dataDir));
            addScreen(FinishScreen.SCREEN_KEY, MainForm_msg.FINISH_MENU, new FinishScreen(), null);
            leftMenu.setupMenu();
            setMenuLinks(leftMenu.Keys);

            foreach (KeyValuePair<XMLBean, InterviewPanel> saved in savedAnswers)
            {
                saved.Value.Data = saved.Key.load();
            }
            leftMenu.selectTab(FilingStatusScreen.SCREEN_KEY);
        }

        /// <summary>
        /// A screen with no menu text is not in the menu until another screen puts it there.
        /// </summary>
        private void addScreen(string key, string menuText, InterviewPanel screen, XMLBean answers)
        {
            screen.MainForm = this;
            screen.Visible = false;
            screens.Add(key, screen);
            screenPanel.Controls.Add(screen);
            if (menuText != null)
            {
                leftMenu.insertMenuAt(key, menuText, leftMenu.Keys.Length);
            }
            if (answers != null)
            {
                savedAnswers.Add(new KeyValuePair<XMLBean, InterviewPanel>(answers, screen));
            }
        }

        public LeftMenu LeftMenu
        {
            get { return leftMenu; }
        }

        public string DataDir
        {
            get { return dataDir; }
        }

        public FilingStatusScreen FilingStatusScreen
        {
            get { return filingStatusScreen; }
        }

        public DependentsScreen DependentsScreen
        {
            get { return dependentsScreen; }
        }

        /// <summary>
        /// The screens in menu order.
        /// </summary>
        public List<InterviewPanel> MenuScreens
        {
            get { return new List<string>(leftMenu.Keys).ConvertAll(key => screens[key]); }
        }

        /// <summary>
        /// Links each screen of keys to the next one (Next) and the next one back to it (Previous).
        /// </summary>
        public void setMenuLinks(string[] keys)
        {
            for (int i = 0; i < keys.Length - 1; i++)
            {
                screens[keys[i]].NextPage = keys[i + 1];
                screens[keys[i + 1]].PreviousPage = keys[i];
            }
        }

        /// <summary>
        /// Saves the answers of the screen being left, then shows the screen of the key.
        /// </summary>
        internal void showScreen(string key)
        {
            InterviewPanel screen = screens[key];
            if (screen == currentScreen)
            {
                return;
            }
            if (currentScreen != null)
            {
                XMLBean data = currentScreen.Data;
                if (data != null)
                {
                    data.save();
                }
                currentScreen.Visible = false;
            }
            currentScreen = screen;
            screen.Visible = true;
            if (screen is TitleInterviewPanel)
            {
                ((TitleInterviewPanel)screen).onActivate();
            }
        }

        /// <summary>
        /// In a masked box, typing the mask's literal character moves the caret past the next
        /// such literal instead of being typed.
        /// </summary>
        public static void skipMask(object sender, KeyEventArgs e, char mask)
        {
            MaskedTextBox box = sender as MaskedTextBox;
            bool literal = mask == '-'
                ? e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract
                : e.KeyCode == Keys.OemQuestion || e.KeyCode == Keys.Divide;
            if (box != null && literal)
            {
                int next = box.Text.IndexOf(mask, box.SelectionStart);
                if (next >= 0)
                {
                    box.SelectionStart = next + 1;
                }
                e.SuppressKeyPress = true;
            }
        }
    }
}
