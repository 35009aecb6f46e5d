using System;
using System.Linq;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Microsoft.Win32;

namespace Challenge
{
	/// <summary>
	/// Interaction logic for GameBoard.xaml
	/// </summary>
	[System.ComponentModel.LicenseProvider(typeof(System.ComponentModel.LicFileLicenseProvider))]
	public partial class GameBoard : IDisposable
	{
		public GameBoard()
		{
			InitializeComponent();

			SetupDisplay();

			//timer used to hide the mouse cursor after a period of inactivity
			_CursorTimer = new DispatcherTimer();
			_CursorTimer.Interval = TimeSpan.FromSeconds(CursorHideSeconds);
			_CursorTimer.Tick += (e, g) => { Cursor = Cursors.None; };
			_CursorTimer.Start();

			//Subscribe to the event raised from the animation
			((App)Application.Current).AnimateComplete += (e, g) => { HandleSquareSelection(); };

			//Attempt to display in full screen no matter what size the screen is
			SystemEvents.DisplaySettingsChanged += (e, g) => { ScaleToFitScreen(); };
			ScaleToFitScreen();
		}

		private static readonly int CursorHideSeconds = 7;

		DispatcherTimer _CursorTimer = null;
		DispatcherTimer _GameTimer = null;
		private System.ComponentModel.License _License = null;
		
		private double _screenX = 800F;
		private double _screenY = 600F;
		
		private Game _Game = null;

		private int _questionCount = 0; //Tracks how many answers are shown so far in the round

		internal void ApplyLicense(System.ComponentModel.License license)
		{
			_License = license;

			if (license == null)
			{
				//If the license is NULL, set a timer to limit the number of minutes the game can run
				_GameTimer = new DispatcherTimer();
				_GameTimer.Interval = TimeSpan.FromMinutes(15); //limit game to 15 minutes for a non-licensed copy
				_GameTimer.Tick += (e, g) => { _GameTimer.Stop(); MessageBox.Show("This is an unlicensed copy for evaluation purposes only.  To avoid this message in the future, please obtain a license.", "Challenge!", MessageBoxButton.OK); EndGame(); };
				_GameTimer.Start();
			}
		}

		private void ScaleToFitScreen()
		{
			ScaleTransform scale = new ScaleTransform(
				SystemParameters.FullPrimaryScreenWidth / _screenX,
				SystemParameters.FullPrimaryScreenHeight / _screenY);
			Grid1.LayoutTransform = scale;
			_screenX = SystemParameters.FullPrimaryScreenWidth;
			_screenY = SystemParameters.FullPrimaryScreenHeight;
		}

		//Various sounds to play at certain times
		private void PlayHandSound() //Hand
		{
			//play a user sound
			SystemSounds.Hand.Play();
		}

		private void PlayBeepSound() //Beep
		{
			SystemSounds.Beep.Play();
		}

		private void PlayTimesUpSound() //Alert - times up
		{
			SystemSounds.Asterisk.Play();
		}


		//Display the Hand-type mouse cursor
		void ShowCursor()
		{
			_CursorTimer.Start(); //Make cursor visible for another few seconds
			this.ClearValue(FrameworkElement.CursorProperty);
			Cursor = Cursors.Hand;
		}

		private void Window_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			ShowCursor(); //Show the mouse cursor whenever it is moved
		}

		//Returns a collection of the buttons that show the answers (all but the top row of buttons on the board)
		private Button[] GetAnswerSquares()
		{
			Button[] squares = {tb10, tb20, tb30, tb40, tb50,
									  tb11, tb21, tb31, tb41, tb51,
									  tb12, tb22, tb32, tb42, tb52,
									  tb13, tb23, tb33, tb43, tb53,
									  tb14, tb24, tb34, tb44, tb54,
									  tb15, tb25, tb35, tb45, tb55
								  };
			return squares;
		}

		//Returns a collection of the buttons showing the category name
		private TextBlock[] GetCategorySquares()
		{
			TextBlock[] squares = { tb00, tb01, tb02, tb03, tb04, tb05 };
			return squares;
		}

		//Sets the category names, point values and daily doubles and resets the player podiums
		private void SetupDisplay()
		{
			//Update the category names at top of board
			tb00.Text = Game.Category1.Title;
			tb01.Text = Game.Category2.Title;
			tb02.Text = Game.Category3.Title;
			tb03.Text = Game.Category4.Title;
			tb04.Text = Game.Category5.Title;
			tb05.Text = Game.Category6.Title;

			//Get all the squares showing the question/answer values
			var answerSquares = GetAnswerSquares();
			var rnd = new Random();
			var firstDailyDouble = rnd.Next(0, answerSquares.Length);
            int secondDailyDouble = -1;

            if(Game.CurrentRound > 1) //select 2 random squares to be daily doubles only on the 2nd and 3rd rounds
            {
                do
                {
                    secondDailyDouble = rnd.Next(0, answerSquares.Length);
                } while (secondDailyDouble == firstDailyDouble);
            }

			int squareCount = 0;
			int pointCount = 0;
			int categoryCount = 0;

			while (pointCount < answerSquares.Length) //Loop through all answer squares
			{
				var category = Game.Categories[categoryCount];

				for (int iCount = 0; iCount < Constant.NumberOfQuestionsPerCategory; iCount++) //Loop through first 5 answer squares
				{
					var pointSquare = answerSquares[pointCount + iCount];
					var question = category.Answers[iCount];
					question.PointValue = (iCount + 1) * Game.Settings.PointValueMultiplier * Game.CurrentRound;
					question.DisplayValue = question.PointValue.ToString();

					pointSquare.IsEnabled = true; //Make the answer square available
					pointSquare.Opacity = 1; //Make the answer square visible
                    pointSquare.DataContext = question;

                    question.IsDailyDouble = squareCount == firstDailyDouble || squareCount == secondDailyDouble;

					squareCount++;
				}

				pointCount += Constant.NumberOfQuestionsPerCategory;
				categoryCount ++;
			}

			//Update screen
			Grid1.UpdateLayout();

			//Show player in control (no one at start of game)
			ShowPlayerInControl();

			//Keep track of number of questions displayed in current round
			_questionCount = 0;

			//Not in final answer period yet
			_isFinalAnswer = false;
		}

		private Game Game
		{
			get
			{
				if (_Game == null)
				_Game = FindResource(Constant.GameResource) as Game;
				return _Game;
			}
		}

		internal void LoadGame(Game game)
		{
			Game.Load(game);
			SetupDisplay();

		}

		bool IsFirstAnswerInRound
		{
			get { return _questionCount == 0;}
		}

		/// <summary>
		/// Event raised when any button is clicked.
		/// </summary>
		private void Grid1_Click(object sender, RoutedEventArgs e)
		{
			if (_boardLocked)
			{
				e.Handled = true;
				return;
			}

			Button button = e.Source as Button;

			if (button != null)
			{
				if (IsFirstAnswerInRound)
				{
					StartRoundTimer(); //Start the timer here so group can snoop around for the right category
				}

				ActiveSquare = button;
				ActiveAnswer = (Answer)button.DataContext;

				if (ActiveAnswer.IsDailyDouble)
				{
					ActiveAnswer.DisplayValue = Constant.DailyDouble;
				}

				_questionCount++;
			}
		}

		private void HandleSquareSelection()
		{
			if (_boardLocked)
			{
				return;
			}

			if (ActiveAnswer.IsDailyDouble == false) //Not a daily double
			{
				BindActiveAnswer();
				DoResetToAnswer();
				StartQuestionTimer();
			}
			else //Daily double
			{
				DailyDoubleWager.Text = "0";
				DailyDouble.Visibility = Visibility.Visible;
				_boardLocked = true; //Don't allow anything to proceed until wager is entered
			}

			ActiveSquare.IsEnabled = false; //Disable the selected square
			ActiveSquare.Opacity = 0; //Make the selected square invisible
		}

		void BindActiveAnswer()
		{
            answerPane.DataContext = ActiveAnswer;
			tbAnswer.Text = ActiveAnswer.Text;
		}

		//Indicates in whose control the board is after a correct response
		void ShowPlayerInControl()
		{
			Player1Active.Text = Game.PlayerInControl == Game.Player1 ? Constant.InControl : string.Empty;
			Player2Active.Text = Game.PlayerInControl == Game.Player2 ? Constant.InControl : string.Empty;
			Player3Active.Text = Game.PlayerInControl == Game.Player3 ? Constant.InControl : string.Empty;			
		}

		bool AllAnswersShown
		{
			get { return _questionCount == Constant.NumberOfQuestionsInRound; }
		}

		void StartRoundTimer()
		{
			StartRoundTimer(Game.Settings.RoundMinutes);
		}

		void StartRoundTimer(int minutes)
		{
			_RoundTimer = new DispatcherTimer { Interval = TimeSpan.FromMinutes(minutes) };
			_RoundTimer.Tick += (e, g) =>
			{
				StopRoundTimer();
				PlayTimesUpSound(); //Play sound for times up
				MessageBox.Show(Constant.RoundTimeExpired, Constant.GameName, MessageBoxButton.OK);
				HandleAdvanceToNextRound();
			};
			_RoundTimer.Start();
		}

		void StopRoundTimer()
		{
			if (_RoundTimer != null) { _RoundTimer.Stop(); }
		}


		//Starts a timer to limit the amount of time the group has to respond after a square is selected
		void StartQuestionTimer()
		{
			StartQuestionTimer(Game.Settings.AnswerSeconds);
		}

		void StartQuestionTimer(int seconds)
		{
			_timeExpired = false;
			_QuestionTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(seconds) };
			_QuestionTimer.Tick += (e, g) =>
			{
				_timeExpired = true;
				StopResponseTimer();
				StopQuestionTimer();
				ShowCorrectQuestion();
				StartCorrectQuestionTimer();
				PlayHandSound();
			};
			_QuestionTimer.Start();
			ShowCountdown(seconds);
		}

		void ShowCountdown(int seconds)
		{
			TimeIndicator1.Start(seconds);
		}

		void StopQuestionTimer()
		{
			TimeIndicator1.Clear();
			if (_QuestionTimer != null) { _QuestionTimer.Stop(); }
		}

		DispatcherTimer _RoundTimer = null;
		DispatcherTimer _CorrectQuestionTimer = null;
		bool _boardLocked = false;
		bool _questionAnsweredCorrectly = false;
		bool _isFinalAnswer = false;
		bool _timeExpired = false;
		DispatcherTimer _QuestionTimer = null;
		DispatcherTimer _ResponseTimer = null;
		bool _player1Responded, _player2Responded, _player3Responded = false;

		bool AllPlayersResponded
		{
			get { return _player1Responded == true && _player2Responded == true && _player3Responded == true; }
		}

		void StartResponseTimer()
		{
			StartResponseTimer(Game.Settings.WaitForResponseSeconds);
		}

		void StartResponseTimer(int seconds)
		{
			_ResponseTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(seconds) };
			_ResponseTimer.Tick += (e, g) => { HandleIncorrectOrResponseTimeExpired(); };
			_ResponseTimer.Start();
			ShowCountdown(seconds);
		}

		void StopResponseTimer()
		{
			TimeIndicator1.Clear();
			if (_ResponseTimer != null) { _ResponseTimer.Stop(); }
		}

		//Starts a timer to limit the amount of time the correct answer is shown
		void StartCorrectQuestionTimer()
		{
			_CorrectQuestionTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(Game.Settings.ShowCorrectQuestionSeconds) };
			_CorrectQuestionTimer.Tick += (e, g) => { HandleCorrectQuestionExit(); };
			_CorrectQuestionTimer.Start();
		}

		void HandleCorrectQuestionExit()
		{
			StopCorrectQuestionTimer();
			DoResetToBoard();
		}

		void StopCorrectQuestionTimer()
		{
			if (_CorrectQuestionTimer != null) { _CorrectQuestionTimer.Stop(); }
		}

		void ShowCorrectQuestion()
		{
			tbAnswer.Text = ActiveAnswer.Question;
		}

		protected bool IsWaitingForResponse
		{
			get { return answerPane.Visibility == Visibility.Visible && _timeExpired == false && _isFinalAnswer == false && _questionAnsweredCorrectly == false; }
		}

		//Stores the person to respond the QUICKEST to the current question
		internal Player ActivePlayer { get; private set; }
		internal Answer ActiveAnswer { get; private set; }
		protected Button ActiveSquare { get; private set; } //stores row & column toggle for active answer
		protected Border ActivePodium { get; private set; }

		//Sets various screen elements based on who is attempting to answer the question
		private void HandlePlayerResponse(Player player)
		{
			//Decide which podium should flash
			if (player == Game.Player1)
			{
				ActivePodium = Player1Podium;
			}
			else if (player == Game.Player2)
			{
				ActivePodium = Player2Podium;
			}
			else if (player == Game.Player3)
			{
				ActivePodium = Player3Podium;
			}

			ActivePlayer = player;

            correctPane.DataContext = ActivePlayer;
			correctPane.Visibility = Visibility.Visible; //Show decision buttons
			StopQuestionTimer(); //Don't allow answer to continue showing onscreen to question
			StartResponseTimer(); //Only allow so much time for reply
		}

		//Determines whether a person provided a correct or incorrect reply to the final question
		private void CalculateFinalWager(PasswordBox control, Player player)
		{
			int wager;
			bool ok = Int32.TryParse(control.Password, out wager);

			if (ok == false)
			{
				wager = 0;
			}

			if (wager < 0) //No negative wagers
			{
				wager = 0;
			}

			if (wager > player.Score) //No wages greater than score
			{
				wager = player.Score < 0 ? 0 : player.Score;
			}

			if (MessageBox.Show(String.Format(Constant.FinalPrompt, player.Name, wager), Constant.GameName, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
			{
				player.Score += wager; //add wager to score
			}
			else
			{
				player.Score -= wager; //subtract wager from score
			}
		}

		//Start a storyboard animation
		void PlaySquareAnimation()
		{
			Storyboard storyboard = FindResource("Storyboard1") as Storyboard;

			if (storyboard != null)
			{
				storyboard.Begin();
			}
		}

		void CheckPlayer1Response()
		{
			if (!_player1Responded)
			{
				HandlePlayerResponse(Game.Player1);
				_player1Responded = true;
			}
		}
		void CheckPlayer2Response()
		{
			if (!_player2Responded)
			{
				HandlePlayerResponse(Game.Player2);
				_player2Responded = true;
			}
		}
		void CheckPlayer3Response()
		{
			if (!_player3Responded)
			{
				HandlePlayerResponse(Game.Player3);
				_player3Responded = true;
			}
		}

		//Root keyboard listener
		private void Window_KeyDown(object sender, KeyEventArgs e)
		{
			if (IsWaitingForResponse) //Listening ONLY for responses from the board
			{
				switch (e.Key)
				{
					case Key.M:
						break;

					//Player 1
					case Key.D1:
					case Key.NumPad1:
                    case Key.A:
						CheckPlayer1Response();
						e.Handled = true;
						break;

					//Player 2
					case Key.D2:
					case Key.G:
					case Key.NumPad2:
						CheckPlayer2Response();
						e.Handled = true;
						break;

					//Player 3
					case Key.D3:
					case Key.L:
					case Key.NumPad3:
						CheckPlayer3Response();
						e.Handled = true;
						break;

					//Incorrect
					case Key.N:
						if (correctPane.Visibility == Visibility.Visible)
						{
							HandleIncorrectOrResponseTimeExpired();
						}
						e.Handled = true;
						break;

					//Correct
					case Key.Y:
						if (correctPane.Visibility == Visibility.Visible)
						{
							HandleCorrect();
						}
						e.Handled = true;
						break;
				}
			}
			else //Control listeners for game operator
			{
				switch (e.Key)
				{
					//Adjust score at current/active player
					case Key.F9:
						if (Wagers.Visibility != Visibility.Visible && DailyDouble.Visibility != Visibility.Visible && _isFinalAnswer == false)
						{
							AdjustScore.Visibility = AdjustScore.Visibility == Visibility.Hidden ? Visibility.Visible : Visibility.Hidden;
						}
						_boardLocked = AdjustScore.Visibility == Visibility.Visible;
						e.Handled = true;
						break;

					//Enter player wager values
					case Key.F11:
						if (AdjustScore.Visibility != Visibility.Visible && DailyDouble.Visibility != Visibility.Visible && _isFinalAnswer == false)
						{
							Wagers.Visibility = Wagers.Visibility == Visibility.Hidden ? Visibility.Visible : Visibility.Hidden;
						}
						_boardLocked = Wagers.Visibility == Visibility.Visible;
						e.Handled = true;
						break;

					//Advance to Next round...or show Final Answer 
					case Key.F12:
						if (_boardLocked)
						{
							//Exit, ignore
						}
						else
						{
							HandleAdvanceToNextRound();
							e.Handled = true;
						}
						break;

					//Allow game operator to exit the game
					case Key.Escape:
						if (MessageBox.Show(Constant.ExitMessage, Constant.GameName, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
						{
							EndGame();
						}
						e.Handled = true;
						break;

					case Key.F10:
						break;
				}
			}
		}

		void EndGame()
		{
			Application.Current.Shutdown();
		}

		void HandleAdvanceToNextRound()
		{
			FinalCategory.Text = Game.Final.Category;
			if (Game.CurrentRound < Game.Rounds.Count)
			{
				if (MessageBox.Show(Constant.AdvanceRoundMessage, Constant.GameName, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				{
					StopRoundTimer();
					Game.AdvanceToNextRound();
					SetupDisplay();
					PlaySquareAnimation();
				}
			}
			else //End of game
			{
				if (MessageBox.Show(String.Format(Constant.ShowFinalMessage, Game.Final.Category), Constant.GameName, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
				{
					StopRoundTimer();
					_isFinalAnswer = true;
					Player1Active.Text = Player2Active.Text = Player3Active.Text = String.Empty;
					ActiveAnswer = Game.Final; //Get the last question in the game
					BindActiveAnswer();
					DoResetToAnswer(); //Show final question
					ShowCountdown(Game.Settings.FinalAnswerResponseSeconds); //Allow x seconds to provide final response
					DispatcherTimer finalTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(Game.Settings.FinalAnswerResponseSeconds) };
					finalTimer.Tick += (e, g) =>
					{
						finalTimer.Stop();
						CalculateFinalWager(Player1Wager, Game.Player1);
						CalculateFinalWager(Player2Wager, Game.Player2);
						CalculateFinalWager(Player3Wager, Game.Player3);
						ShowWinners();
						DoResetToBoard();
						DoEndOfGame();
					};
					finalTimer.Start();
				}
			}
		}

		void DoEndOfGame()
		{
			var answerSquares = GetAnswerSquares();

			foreach (var s in answerSquares)
			{
				s.Content = Constant.GameName;
			}

			var categorySquares = GetCategorySquares();
			foreach (var cs in categorySquares)
			{
				cs.Text = Constant.GameName;
			}


			Storyboard storyboard = FindResource("Storyboard2") as Storyboard;

			if (storyboard != null)
			{
				storyboard.Begin();
			}
			_boardLocked = true;
		}

		void ShowWinners()
		{
			var winners = Game.FindWinners();

			foreach (var w in winners)
			{
				if (w == Game.Player1)
				{
					Player1Active.Text = Constant.Winner;
				}
				else if (w == Game.Player2)
				{
					Player2Active.Text = Constant.Winner;
				}
				else if (w == Game.Player3)
				{
					Player3Active.Text = Constant.Winner;
				}
			}
		}

		private void btCorrect_Click(object sender, RoutedEventArgs e)
		{
			HandleCorrect();
			e.Handled = true;
		}

		void HandleCorrect()
		{
			StopResponseTimer();
			DoCorrectAnswer();

			if (Game.Settings.ConfirmCorrectAnswer)
			{
				DoResetToAnswer();
				ShowCorrectQuestion();
				StartCorrectQuestionTimer();
			}
			else
			{
				DoResetToBoard();
			}
		}

		void HandleIncorrectOrResponseTimeExpired()
		{
			StopResponseTimer();
			DoIncorrectAnswer();
			DoResetToAnswer();

			if (!AllPlayersResponded)
			{
				//Allow ONLY remaining players to respond to the square again, reduce countdown time
				PlayBeepSound();
				StartQuestionTimer(Game.Settings.SubsequentAnswerSeconds);
			}
			else
			{
				ShowCorrectQuestion();
				StartCorrectQuestionTimer();
			}
		}

		private void btIncorrect_Click(object sender, RoutedEventArgs e)
		{
			HandleIncorrectOrResponseTimeExpired();
			e.Handled = true;
		}

		void DoCorrectAnswer()
		{
			if (ActivePlayer != null)
			{
				ActivePlayer.Score += ActiveAnswer.PointValue;
                Game.PlayerInControl = ActivePlayer; //Correct respondent gets to control board
				ShowPlayerInControl();
				StyleActivePodium();
				_questionAnsweredCorrectly = true;
			}
		}

		void StyleActivePodium() //Give any negative scoring player a different style
		{
			StylePlayerPodium(ActivePlayer, ActivePodium);
		}

		void StylePlayerPodium(Player player, Border podium)
		{
			if (player.Score < 0)
			{
				podium.Style = FindResource("TV2") as Style;
			}
			else
			{
				podium.Style = FindResource("TV") as Style;
			}
		}

		void DoIncorrectAnswer()
		{
			if (ActivePlayer != null)
			{
				var total = ActivePlayer.Score - ActiveAnswer.PointValue;

				if (total < 0)
				{
					if (Game.Settings.AllowNegativeScores)
					{
						ActivePlayer.Score = total;
					}
					else
					{
						ActivePlayer.Score = 0;
					}
				}
				else
				{
					ActivePlayer.Score = total;
				}
				StyleActivePodium();
			}
		}

		void DoResetToBoard() //Switch back to original view
		{
			StopCorrectQuestionTimer();
			StopQuestionTimer();
			StopResponseTimer();
			correctPane.Visibility = Visibility.Hidden;
			answerPane.Visibility = Visibility.Hidden;

			_player1Responded = false;
			_player2Responded = false;
			_player3Responded = false;

			_boardLocked = false;
			_questionAnsweredCorrectly = false;

			if (AllAnswersShown)
			{
				StopRoundTimer();
				PlayTimesUpSound(); //Play sound for times up
				MessageBox.Show(Constant.RoundCompleted, Constant.GameName);
			}
		}

		void DoResetToAnswer() //Show the original answer - remains up as group figures out their response
		{
			answerPane.Visibility = Visibility.Visible;
			correctPane.Visibility = Visibility.Hidden;
		}

		private void Player1ScoreAdjust_TextChanged(object sender, TextChangedEventArgs e)
		{
			UpdatePlayerScore((TextBox)e.Source, Game.Player1);
			StylePlayerPodium(Game.Player1, Player1Podium);
			e.Handled = true;
		}

		void UpdatePlayerScore(TextBox textbox, Player player)
		{
			int score = player.Score;
			bool ok = Int32.TryParse(textbox.Text, out score);
			if (ok)
			{
				player.Score = score;
			}
		}

		private void Player2ScoreAdjust_TextChanged(object sender, TextChangedEventArgs e)
		{
			UpdatePlayerScore((TextBox)e.Source, Game.Player2);
			StylePlayerPodium(Game.Player2, Player2Podium);
			e.Handled = true;
		}

		private void Player3ScoreAdjust_TextChanged(object sender, TextChangedEventArgs e)
		{
			UpdatePlayerScore((TextBox)e.Source, Game.Player3);
			StylePlayerPodium(Game.Player3, Player3Podium);
			e.Handled = true;
		}

		private void DailyDoubleWager_TextChanged(object sender, TextChangedEventArgs e)
		{
			var score = Game.PlayerInControl.Score;

			if (score <= 0)
			{
				score = ActiveAnswer.PointValue;
			}

			int wager = 0;

			TextBox t = (TextBox)e.Source;
			bool ok = Int32.TryParse(t.Text, out wager);
			if (ok)
			{
				if (wager < 0 || wager > score)
				{
					if (wager > score)
					{
						wager = score;
					}
					else
					{
						wager = 0;
					}
				}
			}
			else
			{
				wager = 0;
			}

			t.Text = wager.ToString();
		}

		private void DailyDoubleOK_Click(object sender, RoutedEventArgs e)
		{
			ActiveAnswer.PointValue = Int32.Parse(DailyDoubleWager.Text);
			BindActiveAnswer();
			DoResetToAnswer(); //Make sure we're showing active answer

			_player1Responded = _player2Responded = _player3Responded = true;
			HandlePlayerResponse(Game.PlayerInControl);
			DailyDouble.Visibility = Visibility.Hidden;
			e.Handled = true;
		}

		bool CorrectQuestionTimerIsRunning
		{
			get { return _CorrectQuestionTimer != null && _CorrectQuestionTimer.IsEnabled; }
		}

		private void answerPane_MouseUp(object sender, MouseButtonEventArgs e)
		{
			if (CorrectQuestionTimerIsRunning)
			{
				HandleCorrectQuestionExit();
			}
		}

		private void StackPanel1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (IsWaitingForResponse)
			{
				CheckPlayer1Response();
			}
		}

		private void StackPanel2_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (IsWaitingForResponse)
			{
				CheckPlayer2Response();
			}
		}

		private void StackPanel3_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (IsWaitingForResponse)
			{
				CheckPlayer3Response();
			}
		}

		public void Dispose()
		{
			if (_License != null)
			{
				_License.Dispose();
			}
		}
	}
}
