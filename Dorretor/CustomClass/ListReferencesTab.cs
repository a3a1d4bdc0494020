using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Dorretor.CustomClass
{
    public class ListReferencesTab
    {
        public ObservableCollection<References_tab> Tabs { get; set; }
        private References_tab _oldProduct;
        public ListReferencesTab(Button previous , Button next)
        {
            // Starts with one tab holding an empty link and image, wired to the given previous and
            // next buttons.
            Tabs = new ObservableCollection<References_tab>()
            {
                new References_tab(){DownloadUrl="",img="",
                    previous_btn_visisble=previous, next_btn_visible=next
                }
            };
            
        }
        /// <summary>
        /// Refreshes the clicked item and also the previously clicked one, so both rows redraw.
        /// </summary>
        public void ShoworHiddenProducts(References_tab product)
        {
            if (_oldProduct == product) // clicks on same item
            {
                UpDateProducts(product);
            }
            else // clicked on a different item
            {
                if (_oldProduct != null)
                {
                    UpDateProducts(_oldProduct);
                }
                UpDateProducts(product);
            }
            _oldProduct = product; // update old product when it's clicked on
        }
        // method to refresh an item in the tab collection
        private void UpDateProducts(References_tab product)
        {
            // The item must already be in Tabs; otherwise IndexOf gives -1 and Insert throws.
            int position = Tabs.IndexOf(product);
            Tabs.Remove(product);
            Tabs.Insert(position, product);
        }
    }
}
