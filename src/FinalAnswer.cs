/*
 * Extends Answer with a Category title for the final clue and raises a change notification
 * whenever the title is assigned.
 */
namespace Challenge
{
    class FinalAnswer : Answer
    {
        private string _category;
        public string Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
                OnPropertyChanged("Category");
            }
        }
    }
}
