/*
 * Pairs a round title with its category list. If nothing was assigned, the first read supplies six
 * placeholder categories titled Category 1 to Category 6, and each of those lazily gets five blank
 * answers.
 */
using System.Collections.Generic;

namespace Challenge
{
    class Round
    {
        private List<Category> _Categories;
        public List<Category> Categories
        {
            get
            {
                if (_Categories == null)
                {
                    _Categories = new List<Category>
                        {
                            new Category(){ Title = "Category 1" },
                            new Category(){ Title = "Category 2" },
                            new Category(){ Title = "Category 3" },
                            new Category(){ Title = "Category 4" },
                            new Category(){ Title = "Category 5" },
                            new Category(){ Title = "Category 6" },
                        };

                }

                return _Categories;
            }
            // Loaders assign a full list here, while LoadRound instead clears and refills the
            // lazily created one.
            internal set
            {
                _Categories = value;
            }
        }

        public string Title { get; set; }
    }
}
