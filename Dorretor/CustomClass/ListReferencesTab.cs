using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Dorretor.CustomClass
{
    public class ListReferencesTab
    {
        public ObservableCollection<References_tab> Tabs { get; set; }
        private References_tab _oldTab;
        public ListReferencesTab(Button previous , Button next)
        {
            // Starts with one tab holding an empty link and image, wired to the given previous and
            // next buttons.
            Tabs = new ObservableCollection<References_tab>()
            {
                new References_tab(){DownloadUrl="",img="",
                    previous_btn_visible=previous, next_btn_visible=next
                }
            };
            
        }
        /// <summary>
        /// Refreshes the clicked item and also the previously clicked one, so both rows redraw.
        /// </summary>
        public void ShowOrHideTab(References_tab tab)
        {
            if (_oldTab == tab) // clicks on same item
            {
                UpdateTab(tab);
            }
            else // clicked on a different item
            {
                if (_oldTab != null)
                {
                    UpdateTab(_oldTab);
                }
                UpdateTab(tab);
            }
            _oldTab = tab; // update old tab when it's clicked on
        }
        // method to refresh an item in the tab collection
        private void UpdateTab(References_tab tab)
        {
            // The item must already be in Tabs; otherwise IndexOf gives -1 and Insert throws.
            int position = Tabs.IndexOf(tab);
            Tabs.Remove(tab);
            Tabs.Insert(position, tab);
        }
    }
}
