/*
 * Passes storyboard completion on to whoever has assigned the AnimateComplete delegate, with the
 * application as sender.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace Challenge
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// A plain public delegate field rather than an event, so callers assign or combine
        /// handlers on it directly.
        /// </summary>
        public EventHandler AnimateComplete;

        private void Storyboard_Completed(object sender, EventArgs e)
        {
            if (AnimateComplete != null)
            {
                AnimateComplete(this, EventArgs.Empty);
            }
        }
    }
}
