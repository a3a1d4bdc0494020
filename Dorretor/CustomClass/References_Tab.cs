/*
 * Holds a download URL, an image and two buttons for data binding. Only setting img raises
 * PropertyChanged, so bound views refresh when the picture changes.
 */
using Xamarin.Forms;

using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Dorretor.CustomClass
{
    public class References_tab: INotifyPropertyChanged
    {
        ImageSource imgsource;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Auto-properties such as this one and the two buttons raise no change notification, so
        /// bindings see only the value present when they first read it.
        /// </summary>
        public string DownloadUrl { get; set; }
        public ImageSource img {
            get
            {
                return imgsource;
            }
         
            set
            {
                imgsource = value;
                OnPropertyChanged("img");
            }
                
                
            }    
      

      
        public Button previous_btn_visible { get; set; }
        public Button next_btn_visible { get; set; }

        /// <summary>
        /// If no name is passed, CallerMemberName fills in the calling member's name.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
