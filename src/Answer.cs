/*
 * Holds one board clue: the Question and Text strings loaded from a game file, plus a point value
 * and a display string. Assigning either of those two raises a change notification through
 * NotifyBase, so bound UI refreshes.
 */
namespace Challenge
{
    class Answer : NotifyBase
    {
        public string Question { get; set; }

        public string Text { get; set; }

        private int _pointValue;
        public int PointValue
        {
            get
            {
                return this._pointValue;
            }
            set
            {
                this._pointValue = value;
                OnPropertyChanged("PointValue");
            }
        }

        private string _displayValue;
        public string DisplayValue
        {
            get
            {
                return this._displayValue;
            }
            set
            {
                this._displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }

        public bool IsDailyDouble { get; set; }
    }
}
