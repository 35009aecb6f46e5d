/*
 * Checks that GameUtility turns sheets of the Game.xls fixture into game objects: a round sheet
 * into a titled Round with categories and answers, and the Final sheet into a FinalAnswer. Each
 * test loads the workbook afresh.
 */
using System;
using System.IO;
using GemBox.ExcelLite;
using Xunit;

namespace Challenge.Tests
{
    public class GameUtilityTests
    {
        /// <summary>
        /// Reads Game.xls from the test assembly's base directory, so the fixture must sit beside
        /// the built tests.
        /// </summary>
        private static ExcelFile LoadFixture()
        {
            ExcelFile excelFile = new ExcelFile();
            excelFile.LoadXls(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Game.xls"));
            return excelFile;
        }

        [Fact]
        public void LoadRoundReadsEachCategoryTitleQuestionAndText()
        {
            Round round = GameUtility.LoadRound(LoadFixture().Worksheets["Round 2"]);

            Assert.Equal("Round 2", round.Title);
            Assert.Equal(6, round.Categories.Count);
            // Index 5 is the last of six categories and index 4 the last of five answers, so the
            // checks reach the sheet's far end.
            Category category = round.Categories[5];
            Assert.Equal("R2 Category 6", category.Title);
            Assert.Equal(5, category.Answers.Count);
            Assert.Equal("What is R2 C6 A5?", category.Answers[4].Question);
            Assert.Equal("Clue R2 C6 A5", category.Answers[4].Text);
        }

        [Fact]
        public void LoadFinalAnswerReadsCategoryQuestionAndText()
        {
            FinalAnswer final = GameUtility.LoadFinalAnswer(LoadFixture().Worksheets["Final"], 0);

            Assert.Equal("Final Category", final.Category);
            Assert.Equal("What is the final question?", final.Question);
            Assert.Equal("The final clue", final.Text);
        }
    }
}
