/*
 * Holds one game's timing and scoring options as plain auto-properties. They raise no change
 * notifications, and player names are kept elsewhere.
 */
namespace Challenge
{
    class GameSettings
    {
        public bool AllowNegativeScores { get; set; }

        public int AnswerSeconds { get; set; }

        public bool ConfirmCorrectAnswer { get; set; }

        public int PointValueMultiplier { get; set; }

        public int RoundMinutes { get; set; }

        public int ShowCorrectQuestionSeconds { get; set; }

        public int SubsequentAnswerSeconds { get; set; }

        public int WaitForResponseSeconds { get; set; }

        public int FinalAnswerResponseSeconds { get; set; }
    }
}
