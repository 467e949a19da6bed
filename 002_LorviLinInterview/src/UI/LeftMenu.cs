using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorviLin.Interview.UI
{
    /// <summary>
    /// The interview's left menu: one entry per screen key, in interview order. Changes to the
    /// entries show once setupMenu rebuilds the list.
    /// </summary>
    public class LeftMenu : ListBox
    {
        private MainForm mainForm;
        private List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
        private bool rebuilding;

        public LeftMenu(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public bool containsKey(string key)
        {
            return indexOf(key) >= 0;
        }

        public string[] Keys
        {
            get { return entries.ConvertAll(entry => entry.Key).ToArray(); }
        }

        /// <summary>
        /// Selects the entry of the key and shows its screen.
        /// </summary>
        public void selectTab(string key)
        {
            SelectedIndex = indexOf(key);
            mainForm.showScreen(key);
        }

        public void insertMenuAt(string key, string text, int index)
        {
            entries.Insert(index, new KeyValuePair<string, string>(key, text));
        }

        public void insertMenuAfter(string key, string text, string afterKey)
        {
            insertMenuAt(key, text, indexOf(afterKey) + 1);
        }

        public void removeMenu(string key)
        {
            entries.RemoveAll(entry => entry.Key == key);
        }

        /// <summary>
        /// Rebuilds the list from the entries, keeping the current selection.
        /// </summary>
        public void setupMenu()
        {
            object current = SelectedItem;
            rebuilding = true;
            Items.Clear();
            foreach (KeyValuePair<string, string> entry in entries)
            {
                Items.Add(entry.Value);
            }
            SelectedItem = current;
            rebuilding = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!rebuilding && SelectedIndex >= 0)
            {
                mainForm.showScreen(entries[SelectedIndex].Key);
            }
        }

        private int indexOf(string key)
        {
            return entries.FindIndex(entry => entry.Key == key);
        }
    }
}
