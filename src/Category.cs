/*
 * Pairs a category title with its answer list, and creates five blank answers the first time the
 * list is read if none was assigned.
 */
using System.Collections.Generic;

namespace Challenge
{
    class Category
    {
        private List<Answer> _Answers;
        public List<Answer> Answers
        {
            get
            {
                if (_Answers == null)
                {
                    _Answers = new List<Answer>() 
                    { 
                        new Answer() { Text = string.Empty, Question = string.Empty },
                        new Answer() { Text = string.Empty, Question = string.Empty },
                        new Answer() { Text = string.Empty, Question = string.Empty },
                        new Answer() { Text = string.Empty, Question = string.Empty },
                        new Answer() { Text = string.Empty, Question = string.Empty }
                    };
                }

                return _Answers;
            }
            // Loaders replace the whole list here. Assigning null makes the next read rebuild the
            // five blank answers.
            internal set
            { 
                _Answers = value;
            }
        }

        public string Title { get; set; }
    }
}
