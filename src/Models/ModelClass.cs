/*
 * Holds one movie's name, release date and genre as strings. Every setter stores its value and
 * then raises PropertyChanged with its own property name, so bound WPF controls refresh. This
 * happens on every assignment, including the ones made while the view model builds its list.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PracticeProject.Models
{
    public class ModelClass : INotifyPropertyChanged
    {
        string name;
        string releaseDate;
        string genre;
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
                NotifyPropertyChanged();
            }
        }

        public string ReleaseDate
        {
            get
            {
                return releaseDate;
            }

            set
            {
                releaseDate = value;
                NotifyPropertyChanged();
            }
        }

        public string Genre
        {
            get
            {
                return genre;
            }

            set
            {
                genre = value;
                NotifyPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters call this without an argument, so the compiler fills in the name of the calling
        /// property. The null check skips raising the event when nothing has subscribed.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
