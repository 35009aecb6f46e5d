/*
 * Countdown indicator made of nine rectangles. Start sets the state to 5 and runs a
 * System.Timers.Timer that lowers the state once per fifth of the duration. Each state change
 * redraws the rectangles, and the redraw is marshalled to the UI thread because timer ticks arrive
 * on thread-pool threads. At 0 the timer stops and IsExpired becomes true, while Clear stops the
 * timer and empties the display at once.
 */
using System.Timers;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Windows.Controls;

namespace Challenge
{
    /// <summary>
    /// Interaction logic for TimeIndicator.xaml
    /// </summary>
    public partial class TimeIndicator : UserControl
    {
        /// <summary>
        /// Number of countdown steps, and the state that Start begins from.
        /// </summary>
        private const int MaxState = 5;
        /// <summary>
        /// Ranges from 0 to MaxState and is only changed through State, so every change redraws.
        /// </summary>
        private int _state;

        public TimeIndicator()
        {
            InitializeComponent();
            this.State = 0;
        }

        protected int State
        {
            get { return _state; }
            private set 
            {
                _state = value;
                this.OnStateChanged();
            }
        }

        protected void OnStateChanged()
        {
            // Take a shortcut since they are both on the same thread.
            if (this.Rect1.Dispatcher.CheckAccess())
            {
                this.UpdateControls();
            }
            else
            {
                this.Rect1.Dispatcher.Invoke(DispatcherPriority.Normal, new VoidDelegate(this.UpdateControls));
            }
        }

        private void UpdateControls() 
        {
            Visibility checked_ = Visibility.Visible;
            Visibility unchecked_ = Visibility.Hidden;

            // The lit block shrinks symmetrically toward Rect5: 5 shows all nine, 4 hides the two
            // ends, 3 shows Rect3 to Rect7, 2 shows Rect4 to Rect6, 1 shows only Rect5, and 0
            // hides all. A value outside 0 to 5 matches no case and leaves visibility unchanged.
            switch (this._state)
            {
                case 5:
                    Rect1.Visibility = Rect2.Visibility = Rect3.Visibility = Rect4.Visibility = Rect5.Visibility = Rect6.Visibility = Rect7.Visibility = Rect8.Visibility = Rect9.Visibility = checked_;
                    break;
                case 4:
                    Rect1.Visibility = Rect9.Visibility = unchecked_;
                    Rect2.Visibility = Rect3.Visibility = Rect4.Visibility = Rect5.Visibility = Rect6.Visibility = Rect7.Visibility = Rect8.Visibility = checked_;
                    break;
                case 3:
                    Rect1.Visibility = Rect2.Visibility = Rect8.Visibility = Rect9.Visibility = unchecked_;
                    Rect3.Visibility = Rect4.Visibility = Rect5.Visibility = Rect6.Visibility = Rect7.Visibility = checked_;
                    break;
                case 2:
                    Rect1.Visibility = Rect2.Visibility = Rect3.Visibility = Rect7.Visibility = Rect8.Visibility = Rect9.Visibility = unchecked_;
                    Rect4.Visibility = Rect5.Visibility = Rect6.Visibility = checked_;
                    break;
                case 1:
                    Rect1.Visibility = Rect2.Visibility = Rect3.Visibility = Rect4.Visibility = Rect6.Visibility = Rect7.Visibility = Rect8.Visibility = Rect9.Visibility = unchecked_;
                    Rect5.Visibility = checked_;
                    break;
                case 0: // All Done!
                    Rect1.Visibility = Rect2.Visibility = Rect3.Visibility = Rect4.Visibility = Rect5.Visibility = Rect6.Visibility = Rect7.Visibility = Rect8.Visibility = Rect9.Visibility = unchecked_;
                    break;
            }
        }

        /// <summary>
        /// The rectangles take the brush only when it is assigned through the Color setter. A value
        /// applied with SetValue alone changes the stored property without repainting.
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register("ColorProperty", typeof(Brush), typeof(TimeIndicator), new UIPropertyMetadata(new SolidColorBrush()));
        public Brush Color
        {
            get { return (Brush)GetValue(ColorProperty); }
            set 
            { 
                SetValue(ColorProperty, value);
                Rect1.Fill = Rect2.Fill = Rect3.Fill = Rect4.Fill = Rect5.Fill = Rect6.Fill = Rect7.Fill = Rect8.Fill = Rect9.Fill = value;
            }
        }

        /// <summary>
        /// Length in seconds used by the parameterless Start.
        /// </summary>
        public int Duration { get; set; }
        public bool IsExpired 
        { 
            // Also true before the first Start, because the constructor sets the state to 0.
            get { return this._state == 0; } 
        }

        delegate void VoidDelegate();

        private Timer _Timer;

        public void Start(int seconds)
        {
            // Durations outside 1 to 60 seconds are ignored: no timer starts and the display keeps
            // its current state.
            if (seconds > 0 && seconds <= 60)
            {
                // For example, 10 seconds gives 10000 ms and a 2000 ms interval, so five ticks
                // reach 0 after 10 seconds. Whole seconds always divide evenly by 5 at 200 ms
                // each.
                int ms = seconds * 1000;
                // Indicator Image...0= 0%, 5 = 100%
                int interval = ms / MaxState;

                // The previous timer is stopped before it is replaced, so a restart does not leave
                // the old timer ticking.
                StopTimer();
                this.State = MaxState;
                // System.Timers.Timer repeats by default, so Elapsed fires every interval until it
                // is stopped.
                _Timer = new Timer(interval);
                _Timer.Elapsed += this._Timer_Elapsed;

                _Timer.Start();
            }
        }

        public void Start()
        {
            Start(this.Duration);
        }

        public void Clear()
        {
            StopTimer();
            this.State = 0;
        }
        
        void _Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread, and the State setter forwards the redraw to the
            // dispatcher.
            this.State--;
            if (this.IsExpired)
            {
                // The timer stops at 0, so the state does not go below zero.
                StopTimer();
            }
        }

        private void StopTimer()
        {
            // Null until the first successful Start.
            if (_Timer != null)
            {
                _Timer.Stop();
            }
        }
    }
}
