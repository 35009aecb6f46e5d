/*
 * Startup window that checks for a license when it is built, then lets the user choose a game
 * definition file, preview its name and player names, and start. Starting reloads the file,
 * applies the names typed in the boxes, hands the game and license to a single lazily created
 * GameBoard, shows it and closes this window. The exit button closes both windows and shuts down
 * the application.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.ComponentModel;

namespace Challenge
{
    /// <summary>
    /// Interaction logic for Startup.xaml
    /// </summary>
    public partial class Startup : Window
    {
        private License _License;
        private GameBoard _GameBoard;
        
        public Startup()
        {
            try
            {
                // LicenseManager.Validate throws when no valid license is found. The catch shows
                // the evaluation notice and leaves _License null, and that null is later passed to
                // ApplyLicense. Reading GameBoard here creates the board window before this
                // window's controls are initialized.
                _License = LicenseManager.Validate(typeof(GameBoard), this.GameBoard);
            }
            catch (Exception)
            {
                MessageBox.Show(Constant.EvalModeNotify, Constant.GameName, MessageBoxButton.OK);
            }

            InitializeComponent();
        }

        /// <summary>
        /// One board instance is shared by the constructor, the start button and the exit button.
        /// </summary>
        protected GameBoard GameBoard
        {
            get 
            {
                if (_GameBoard == null)
                {
                    _GameBoard = new GameBoard();
                }

                return _GameBoard;
            }
        }
       
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The file is reloaded from the path in the text box instead of reusing the
                // preview, and the typed names replace the names read from the file.
                Game g = GameUtility.LoadGameFromFile(this.textBox1.Text);
                g.Player1.Name = this.player1Name.Text;
                g.Player2.Name = this.player2Name.Text;
                g.Player3.Name = this.player3Name.Text;

                this.GameBoard.LoadGame(g);
                // _License is null here when validation failed in the constructor.
                this.GameBoard.ApplyLicense(_License);
                this.GameBoard.Show();
                this.Close();
            }
            catch (Exception)
            {
                // On any failure, such as an unreadable file, the window stays open so the user
                // can try again.
                MessageBox.Show("An error occurred while attempting to start the game.", Constant.GameName, MessageBoxButton.OK);
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The finally block makes Shutdown run even if closing either window throws.
                Close();
                // If no board exists yet, the getter creates one just before it is closed.
                this.GameBoard.Close();
            }
            finally
            {
                Application.Current.Shutdown();
            }
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                // The first filter entry accepts both formats, and the other two entries limit the
                // list to one format.
                dlg.Filter = "Challenge! Game Definitions (.xml or .xls)|*.xls;*.xml|Challenge! XML Game Definitions (.xml)|*.xml|Challenge! Excel Game Definitions (.xls)|*.xls";

                // ShowDialog returns a nullable bool, so comparing with true treats cancel and
                // null alike.
                if (dlg.ShowDialog() == true)
                {
                    textBox1.Text = dlg.FileName;

                    Game g = GameUtility.LoadGameFromFile(textBox1.Text);

                    // A blank name in the file falls back to "New Game" or to the default player
                    // names.
                    this.label2.Content = string.IsNullOrEmpty(g.Name) ? "New Game" : g.Name;
                    this.player1Name.Text = string.IsNullOrEmpty(g.Player1.Name) ? DefaultSettings.Player1 : g.Player1.Name;
                    this.player2Name.Text = string.IsNullOrEmpty(g.Player2.Name) ? DefaultSettings.Player2 : g.Player2.Name;
                    this.player3Name.Text = string.IsNullOrEmpty(g.Player3.Name) ? DefaultSettings.Player3 : g.Player3.Name;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("An error occurred while loading the game definition.", Constant.GameName, MessageBoxButton.OK);
            }
        }
    }
}
