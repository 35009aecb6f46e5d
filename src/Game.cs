/*
 * Holds the state of one game for WPF binding: three players, the list of rounds, a 1-based
 * current round number, the final answer, settings and the player in control. Missing pieces are
 * supplied lazily (default settings, an empty round list, three default-named players), and
 * out-of-range rounds or categories yield empty objects rather than exceptions. Load copies a
 * loaded definition into this instance, and AdvanceToNextRound moves the round pointer and hands
 * control to the lowest scorer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Challenge
{
    internal class Game : DependencyObject
    {
        private GameSettings _Settings;
        private List<Round> _Rounds;
        private List<Player> _Players;

        /// <summary>
        /// Rounds are numbered from 1, and reading Player1 here forces creation of the default
        /// player list, so the first player starts in control.
        /// </summary>
        public Game()
        {
            CurrentRound = 1;
            PlayerInControl = this.Player1;
        }

        /// <summary>
        /// Names are copied into the existing Player objects instead of replacing them, so bindings
        /// to Player1..Player3 stay attached. Scores are not copied, while Rounds and Final are
        /// shared by reference. A null Settings in the source leaves the current settings in place
        /// because the setter ignores null.
        /// </summary>
        public void Load(Game game)
        {
            this.Name = game.Name;
            this.Player1.Name = game.Player1.Name;
            this.Player2.Name = game.Player2.Name;
            this.Player3.Name = game.Player3.Name;
            this.Rounds = game.Rounds;
            this.Final = game.Final;
            this.Settings = game.Settings;
        }

        public Player PlayerInControl
        {
            get { return (Player)GetValue(PlayerInControlProperty); }
            set { SetValue(PlayerInControlProperty, value); }
        }

        /// <summary>
        /// Registered as a dependency property with a null default so WPF bindings see changes of
        /// control.
        /// </summary>
        public static readonly DependencyProperty PlayerInControlProperty = DependencyProperty.Register("PlayerInControl", typeof(Player), typeof(Game), new UIPropertyMetadata(null));

        public GameSettings Settings
        {
            get 
            {
                if (_Settings == null)
                {
                    // Defaults are created on the first read, so the getter never returns null.
                    _Settings = DefaultSettings.GetDefaultSettings(); 
                }

                return _Settings;
            }

            set 
            {
                // Null is ignored, so earlier settings are kept rather than reset to defaults.
                if (value != null)
                {
                    _Settings = value;
                }
            }
        }

        public string Name { get; set; }

        public int CurrentRound { get; private set; }

        public Round ActiveRound
        {
            get 
            {
                // CurrentRound is 1-based: with 2 rounds, round 2 reads index 1, while round 3
                // returns a new empty Round on every read, so changes made to it are not kept.
                if (CurrentRound <= this.Rounds.Count)
                {
                    return this.Rounds[CurrentRound - 1];
                }
                else
                {
                    return new Round();
                }
            }
        }

        public List<Round> Rounds
        { 
            get 
            {
                if (_Rounds == null)
                {
                    _Rounds = new List<Round>();
                }

                return _Rounds;
            }

            internal set 
            {
                _Rounds = value;
            }
        }
        
        public List<Category> Categories
        {
            get 
            {
                return this.ActiveRound.Categories;
            }
        }

        public List<Player> Players
        {
            get 
            {
                if (_Players == null)
                {
                    // Player1, Player2 and Player3 index positions 0 to 2 of this list, so any
                    // list assigned through the setter needs at least three entries or those
                    // properties throw ArgumentOutOfRangeException.
                    _Players = new List<Player>()
                    {
                        new Player() { Name = DefaultSettings.Player1 },
                        new Player() { Name = DefaultSettings.Player2 },
                        new Player() { Name = DefaultSettings.Player3 }
                    };
                }

                return _Players;
            }

            internal set
            {
                _Players = value;
            }
        }

        public Player Player1
        {
            get { return this.Players[0]; }
            internal set
            {
                // Null is ignored, so the slot keeps its current player.
                if (value != null)
                {
                    this.Players[0] = value;
                }
            }
        }

        public Player Player2
        {
            get { return this.Players[1]; }
            internal set
            {
                if (value != null)
                {
                    this.Players[1] = value;
                }
            }
        }

        public Player Player3
        {
            get { return this.Players[2]; }
            internal set
            {
                if (value != null)
                {
                    this.Players[2] = value;
                }
            }
        }

        public Category Category1 { get { return GetCategory(0); } }
        public Category Category2 { get { return GetCategory(1); } }
        public Category Category3 { get { return GetCategory(2); } }
        public Category Category4 { get { return GetCategory(3); } }
        public Category Category5 { get { return GetCategory(4); } }
        public Category Category6 { get { return GetCategory(5); } }

        public Category GetCategory(int index)
        {
            // An index past the end of the active round's categories gives a fresh empty Category,
            // so the six CategoryN properties can be bound even when a round has fewer categories.
            if (index >= ActiveRound.Categories.Count)
            {
                return new Category();
            }

            return ActiveRound.Categories[index];
        }

        public FinalAnswer Final { get; internal set; }

        public void AdvanceToNextRound()
        {
            CurrentRound++;
            // First picks the earliest player in list order among those tied for the lowest score:
            // with scores 200, -100 and -100, control goes to Player2.
            this.PlayerInControl = Players.First(player => player.Score == Players.Min(g => g.Score));
        }

        public IEnumerable<Player> FindWinners()
        {
            // Every player tied at the highest score is returned, so there can be several winners.
            // The query is deferred and reads the scores when it is enumerated.
            return Players.Where(player => player.Score == Players.Max(g => g.Score));
        }
    }
}
