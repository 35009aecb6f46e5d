/*
 * A player's name and score, raising PropertyChanged on each assignment so that bound WPF elements
 * refresh.
 */
using System.ComponentModel;

namespace Challenge
{
    internal class Player : INotifyPropertyChanged
    {
        private string _name;
        private int _score;

        public string Name 
        {
            get { return _name; }
            set { _name = value; OnPropertyChanged("Name"); }
        }
        
        public int Score 
        {
            get { return _score; }
            // Raises the event on every set, even when the new score equals the old one.
            set { _score = value; OnPropertyChanged("Score"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, so nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
