/*
 * Drives an accordion-style list of training videos. The constructor fills an observable
 * collection with seven fixed entries, all collapsed, and ShowOrHideTab opens them one at a time
 * as the user taps, so that through this method no more than one is open. Video_Tab raises no
 * change notifications, so each visibility change reaches a bound list by removing the item and
 * reinserting it at the same index. The last tapped item is kept in _oldTab, so the next tap can
 * either toggle that item or collapse it before opening another.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Dorretor.CustomClass
{
    public class ListVideoTab
    {
        // create the collection of items
        public ObservableCollection<Video_Tab> Tabs { get; set; }

        /// <summary>
        /// Last item passed to ShowOrHideTab; null until the first tap and never cleared
        /// afterwards, even once that item has been collapsed.
        /// </summary>
        private Video_Tab _oldTab;

        //initialize the data of the items in the collection
        public ListVideoTab()
        {
            // Each entry holds the same video twice: an HTML iframe snippet in WebViewUrl and an
            // embed address without a scheme in YoutubeUrl; IsVisible false starts every row
            // collapsed.
            Tabs = new ObservableCollection<Video_Tab>()
            {
                new Video_Tab
                {
                    Title="LICENSE LORRY - E, E1, E2",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/90w1wEpFmTo\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/90w1wEpFmTo",
                    IsVisible = false
                },
                new Video_Tab()
                {
                    Title="LICENSE LORRY TRAILER",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/bJDpLJUyRmU\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/bJDpLJUyRmU",
                    IsVisible = false
                },
                new Video_Tab()
                {
                    Title="LICENSE H",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/rQ8siZdHPAI\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/rQ8siZdHPAI",
                    IsVisible = false
                },

                new Video_Tab()
                {
                    Title="LICENSE FORKLIFT - F",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/fTDmQYWsHO8\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/fTDmQYWsHO8",
                    IsVisible = false
                },
                new Video_Tab()
                {
                    Title="FORKLIFT SAFETY COURSE",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/A8hjivh40M0\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/A8hjivh40M0",
                    IsVisible = false
                },
                new Video_Tab()
                {
                    Title="LICENSE BUS",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/AAUsfB1yjJA\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/AAUsfB1yjJA",
                    IsVisible = false
                },
                new Video_Tab()
                {
                    Title="LICENSE TAXI",
                    WebViewUrl=$"<html><body><iframe width=\"100%\" height=\"300\" src=\"https://www.youtube.com/embed/ui_8hPwxDzQ\"  frameborder=\"0\" allowfullscreen ></iframe></body></html>",
                    YoutubeUrl="www.youtube.com/embed/ui_8hPwxDzQ",
                    IsVisible = false
                }
            };
        }

        // method to show a tab and hide the previously opened one
        public void ShowOrHideTab(Video_Tab tab)
        {
            // Tapping the open item again toggles it, so a second tap collapses it and a third
            // reopens it.
            if (_oldTab == tab) // clicks on same item
            {
                tab.IsVisible = !tab.IsVisible;
                UpdateTab(tab);
            }
            else // clicked on a different item
            {
                // Example: with item A open, tapping B sets A to false and refreshes it, then sets
                // B to true; on the very first tap there is no previous item, so only the new one
                // opens.
                if (_oldTab != null)
                {
                    _oldTab.IsVisible = false;
                    UpdateTab(_oldTab);
                }
                tab.IsVisible = true;
                UpdateTab(tab);
            }
            _oldTab = tab; // update old tab when it's clicked on
        }

        // method to refresh an item in the tab collection
        private void UpdateTab(Video_Tab tab)
        {
            // Removing and reinserting at the same index makes the ObservableCollection raise
            // change events, so a bound list redraws the item with its new IsVisible. IndexOf must
            // run before Remove. The item must already be in Tabs, because otherwise IndexOf gives
            // -1 and Insert throws.
            int position = Tabs.IndexOf(tab);
            Tabs.Remove(tab);
            Tabs.Insert(position, tab);
        }
    }
}
