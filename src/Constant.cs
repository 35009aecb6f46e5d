/*
 * Shared text and numbers for the game: dialog and status messages, some of them composite format
 * strings with {0} and {1} placeholders, board dimensions, and evaluation-mode values.
 */
using System;

namespace Challenge
{
    static class Constant
    {
        /// <summary>
        /// Composite format string that needs two arguments, placed at {0} and {1}, when formatted
        /// with string.Format.
        /// </summary>
        public const string FinalPrompt = "Did {0} provide the correct final question (this player's wager was {1})?";

        public const string GameResource = "game";
        public const string AdvanceRoundMessage = "Are you ready to advance to the next round?";
        public const string ExitMessage = "Do you wish to exit the current game?";
        /// <summary>
        /// Needs one format argument at {0}, and the \r\n pairs put a blank line before the
        /// reminder sentence.
        /// </summary>
        public const string ShowFinalMessage = "The final category is '{0}'.  Do you want to show the final answer?\r\n\r\nPlease make sure all wagers have been entered before continuing.";
        public const string RoundCompleted = "All questions in this round have been completed.";
        public const string RoundTimeExpired = "The time period for this round has expired.";

        public const string InControl = "(In Control)";
        public const string GameName = "Challenge!";
        public const string DailyDouble = "Double!";
        public const string Winner = "Winner!";
        public const int NumberOfQuestionsPerCategory = 5;
        public const int NumberOfCategoriesInGame = 6;

        /// <summary>
        /// Declared static readonly rather than const but computed once at type initialization: 5
        /// questions times 6 categories gives 30.
        /// </summary>
        public static readonly int NumberOfQuestionsInRound = NumberOfQuestionsPerCategory * NumberOfCategoriesInGame;

        /// <summary>
        /// The notice text below repeats the figure 15 as literal text, so changing this value does
        /// not change the message.
        /// </summary>
        public const int EvalModeLimit = 15;
        public const string EvalModeNotify = "This is a fully-functional unlicensed copy for evaluation purposes only.  After 15 minutes, the game will exit.";
        public const string EvalTimeUp = "This is an unlicensed copy for evaluation purposes only.  To avoid this message in the future, please obtain a license.";
    }
}
