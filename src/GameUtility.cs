/*
 * Builds and fills Game objects from three sources: generated placeholder content, an XML
 * definition file, or an Excel workbook read through GemBox.ExcelLite. LoadGameFromFile(string)
 * chooses the reader by file extension. The Excel path walks named worksheets, and LoadRound calls
 * LoadCategory, which calls LoadAnswer, each reading fixed cell offsets. The XML path parses the
 * whole definition into a new Game before copying its parts onto the target and reports failures
 * in a message box, while Excel failures propagate to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using GemBox.ExcelLite;

namespace Challenge
{
    static class GameUtility
    {
        /// <summary>
        /// Reads an .xls workbook into an existing game, skipping any sheet that comes back null.
        /// Rounds are appended to game.Rounds, so any rounds already there stay.
        /// </summary>
        public static void LoadGameFromExcel(Game game, string filepath)
        {
            // The library license key comes from the project resources and is set before any
            // workbook is opened.
            ExcelLite.SetLicense(Properties.Resources.Key);

            ExcelFile excelFile = new ExcelFile();
            excelFile.LoadXls(filepath);

            ExcelWorksheet worksheet = excelFile.Worksheets["Game Settings"];
            if (worksheet != null)
            {
                // Game Settings sheet layout: every value sits in column index 2, with rows 0 to 3
                // holding the game and player names and rows 4 to 12 holding settings.
                game.Name = worksheet.Cells[0, 2].Value as string;
                game.Player1.Name = worksheet.Cells[1, 2].Value as string;
                game.Player2.Name = worksheet.Cells[2, 2].Value as string;
                game.Player3.Name = worksheet.Cells[3, 2].Value as string;
                GameSettings settings = game.Settings;
                // These direct casts require the cells to hold boxed int values. A cell of another
                // type throws InvalidCastException, and an empty cell throws
                // NullReferenceException.
                settings.AnswerSeconds = (int)worksheet.Cells[4, 2].Value;
                // Booleans go through ToString and then bool.Parse, so the cell may hold either a
                // boolean or the text True or False in any letter case.
                settings.AllowNegativeScores = bool.Parse(worksheet.Cells[5, 2].Value.ToString());
                settings.ConfirmCorrectAnswer = bool.Parse(worksheet.Cells[6, 2].Value.ToString());
                settings.PointValueMultiplier = (int)worksheet.Cells[7, 2].Value;
                settings.RoundMinutes = (int)worksheet.Cells[8, 2].Value;
                settings.ShowCorrectQuestionSeconds = (int)worksheet.Cells[9, 2].Value;
                settings.WaitForResponseSeconds = (int)worksheet.Cells[10, 2].Value;
                settings.SubsequentAnswerSeconds = (int)worksheet.Cells[11, 2].Value;
                settings.FinalAnswerResponseSeconds = (int)worksheet.Cells[12, 2].Value;
            }
            // Only sheets named Round 1 and Round 2 are read, in that order.
            foreach (string worksheetName in new string[] { "Round 1", "Round 2" })
            {
                worksheet = excelFile.Worksheets[worksheetName];
                if (worksheet != null)
                {
                    game.Rounds.Add(LoadRound(worksheet));
                }
            }

            worksheet = excelFile.Worksheets["Final"];
            if (worksheet != null)
            {
                game.Final = LoadFinalAnswer(worksheet, 0);
            }

            Console.WriteLine(game.Name);
        }

        /// <summary>
        /// Builds a round titled after its sheet. The six default categories are cleared first, and
        /// then Constant.NumberOfCategoriesInGame blocks are read, each 11 rows tall: a title row
        /// followed by ten rows of question and text pairs.
        /// </summary>
        public static Round LoadRound(ExcelWorksheet worksheet)
        {
            Round retVal = new Round() { Title = worksheet.Name };
            // Get the next 6 categories
            if (worksheet != null)
            {
                retVal.Categories.Clear();
                
                
                // Row advances by 11 with each category. For example, the third category (i = 2)
                // starts at row 22.
                for (int i = 0, row = 0; i < Constant.NumberOfCategoriesInGame; i++, row += 11)
                {
                    retVal.Categories.Add(LoadCategory(worksheet, row));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reads one category block whose title sits at startingRow in column index 3. The five
        /// blank default answers are cleared before loading.
        /// </summary>
        public static Category LoadCategory(ExcelWorksheet worksheet, int startingRow)
        {
            Category retVal = new Category();
            if (worksheet != null)
            {
                // Load the category name
                retVal.Title = worksheet.Cells[startingRow, 3].Value as string;

                retVal.Answers.Clear();

                // load all 5 answers
                for (int i = 1; i <= Constant.NumberOfQuestionsPerCategory; i++)
                {
                    // Answer i uses row startingRow + 2i - 1 and the row after it. With
                    // startingRow 11, i = 1 reads rows 12 and 13 and i = 5 reads rows 20 and 21,
                    // which leaves row 22 for the next block.
                    retVal.Answers.Add(LoadAnswer(worksheet, startingRow + 2 * i - 1));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Question comes from startingRow and Text from the row after it, both in column index 3.
        /// A non-string cell becomes null through the as cast.
        /// </summary>
        public static Answer LoadAnswer(ExcelWorksheet worksheet, int startingRow)
        {
            Answer retVal = new Answer();
            if (worksheet != null)
            {
                retVal.Question = worksheet.Cells[startingRow, 3].Value as string;
                retVal.Text = worksheet.Cells[startingRow + 1, 3].Value as string;
            }

            return retVal;
        }

        /// <summary>
        /// Reads category, question and text from three consecutive rows in column index 3,
        /// beginning at startingRow.
        /// </summary>
        public static FinalAnswer LoadFinalAnswer(ExcelWorksheet worksheet, int startingRow)
        {
            FinalAnswer retVal = new FinalAnswer();
            if (worksheet != null)
            {
                // Load the category
                retVal.Category = worksheet.Cells[startingRow, 3].Value as string;
                retVal.Question = worksheet.Cells[startingRow + 1, 3].Value as string;
                retVal.Text = worksheet.Cells[startingRow + 2, 3].Value as string;
            }

            return retVal;
        }

        public static Game CreateGame()
        {
            Game game = new Game();

            InitializeGame(game);

            return game;
        }

        /// <summary>
        /// Fills a game with two placeholder rounds, a final clue and players. Rounds and players
        /// are appended, so calling this on a game that already has them adds more.
        /// </summary>
        public static void InitializeGame(Game game)
        {
            game.Name = "Game 1";

            for (int i = 1; i <= 2; i++)
            {
                // Assigning a new empty list replaces the six lazily created placeholder
                // categories before the generated ones are added.
                Round round = new Round()
                {    
                    Categories = new List<Category>(),
                    Title = String.Format("Round {0}", i),
                };

                for (int t = 1; t <= Constant.NumberOfCategoriesInGame; t++)
                {
                    List<Answer> answers = new List<Answer>();
                    for (int j = 1; j <= Constant.NumberOfQuestionsPerCategory; j++)
                    {
                        // The text shows the 1-based category and answer indexes: category 2,
                        // answer 3 gives "What is 2 3?" and "This is 2 3.".
                        Answer answer = new Answer()
                        {
                            Question = String.Format("What is {0} {1}?", t, j),
                            Text = String.Format("This is {0} {1}.", t, j),
                        };
                        answers.Add(answer);
                    }

                    Category category = new Category()
                    {
                        Answers = answers,
                        Title = String.Format("Category {0}", t),
                    };

                    round.Categories.Add(category);
                }

                game.Rounds.Add(round);
            }

            game.Final = new FinalAnswer()
            {
                Category = "Final Category",
                Question = "What is the final question?",
                Text = "Name the answer."
            };

            InitializePlayers(game);
        }

        /// <summary>
        /// Appends three players named Player 1 to Player 3 with zero scores. Control is then given
        /// to game.Player1, which is read after the players are added.
        /// </summary>
        public static void InitializePlayers(Game game)
        {
            for (int i = 1; i <= 3; i++)
            {
                Player player = new Player()
                {
                    Name = String.Format("Player {0}", i),
                    Score = 0,
                };

                game.Players.Add(player);
                
            }

            game.PlayerInControl = game.Player1;
        }

        /// <summary>
        /// Loads the XML definition from the relative file name Game.xml.
        /// </summary>
        public static void LoadGameFromFile(Game game)
        {
            LoadGameFromFile(game, "Game.xml");
        }

        /// <summary>
        /// Chooses the reader by extension. .xml in any letter case goes to the XML loader, and
        /// anything else, including a missing extension, is treated as an Excel workbook.
        /// </summary>
        public static Game LoadGameFromFile(string filepath)
        {
            Game game = new Game();
            if (Path.GetExtension(filepath).Equals(".xml", StringComparison.InvariantCultureIgnoreCase))
            {
                LoadGameFromFile(game, filepath);
            }
            else
            {
                LoadGameFromExcel(game, filepath);
            }

            return game;
        }

        /// <summary>
        /// Parses an XML definition and copies it onto the given game. The whole document is parsed
        /// before the target is modified, so any failure leaves the game unchanged and is reported
        /// in a message box rather than thrown.
        /// </summary>
        public static void LoadGameFromFile(Game game, string filepath)
        {
            Game newgame;
            try
            {
                XDocument gameXML;
                // A DTD in the file causes an exception here, and no external resources are
                // resolved.
                using (XmlReader reader = XmlReader.Create(filepath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    gameXML = XDocument.Load(reader);
                }
                // Single requires exactly one Game element. Zero elements or several throw and
                // land in the catch.
                newgame = (from gameDef in gameXML.Descendants("Game")
                               select new Game
                               {
                                   // A missing Game attribute falls back to the matching
                                   // DefaultSettings field. A present one is parsed with
                                   // Int32.Parse or Boolean.Parse, which throw on bad text.
                                   Name = gameDef.Attribute("Name") != null ? gameDef.Attribute("Name").Value : String.Empty,
                                   Settings = new GameSettings()
                                   {
                                       FinalAnswerResponseSeconds = gameDef.Attribute("FinalAnswerResponseSeconds") != null ? Int32.Parse(gameDef.Attribute("FinalAnswerResponseSeconds").Value) : DefaultSettings.FinalAnswerResponseSeconds,
                                       WaitForResponseSeconds = gameDef.Attribute("WaitForResponseSeconds") != null ? Int32.Parse(gameDef.Attribute("WaitForResponseSeconds").Value) : DefaultSettings.WaitForResponseSeconds,
                                       SubsequentAnswerSeconds = gameDef.Attribute("SubsequentAnswerSeconds") != null ? Int32.Parse(gameDef.Attribute("SubsequentAnswerSeconds").Value) : DefaultSettings.SubsequentAnswerSeconds,
                                       ShowCorrectQuestionSeconds = gameDef.Attribute("ShowCorrectQuestionSeconds") != null ? Int32.Parse(gameDef.Attribute("ShowCorrectQuestionSeconds").Value) : DefaultSettings.ShowCorrectQuestionSeconds,
                                       RoundMinutes = gameDef.Attribute("RoundMinutes") != null ? Int32.Parse(gameDef.Attribute("RoundMinutes").Value) : DefaultSettings.RoundMinutes,
                                       PointValueMultiplier = gameDef.Attribute("PointValueMultiplier") != null ? Int32.Parse(gameDef.Attribute("PointValueMultiplier").Value) : DefaultSettings.PointValueMultiplier,
                                       ConfirmCorrectAnswer = gameDef.Attribute("ConfirmCorrectAnswer") != null ? Boolean.Parse(gameDef.Attribute("ConfirmCorrectAnswer").Value) : DefaultSettings.ConfirmCorrectAnswer,
                                       AnswerSeconds = gameDef.Attribute("AnswerSeconds") != null ? Int32.Parse(gameDef.Attribute("AnswerSeconds").Value) : DefaultSettings.AnswerSeconds,
                                       AllowNegativeScores = gameDef.Attribute("AllowNegativeScores") != null ? Boolean.Parse(gameDef.Attribute("AllowNegativeScores").Value) : DefaultSettings.AllowNegativeScores,
                                   },
                                   Player1 = new Player() { Name =gameDef.Attribute("Player1") != null ? gameDef.Attribute("Player1").Value : DefaultSettings.Player1},
                                   Player2 = new Player() { Name = gameDef.Attribute("Player2") != null ? gameDef.Attribute("Player2").Value : DefaultSettings.Player2 },
                                   Player3 = new Player() { Name = gameDef.Attribute("Player3") != null ? gameDef.Attribute("Player3").Value : DefaultSettings.Player3 },
                                   Final = (from final in gameXML.Descendants("Final")
                                            select new FinalAnswer()
                                            {
                                                // Final and Round elements are found anywhere in the
                                                // document, not only under Game, and exactly one
                                                // Final must exist. Unlike the Game attributes,
                                                // these attributes and child elements are required,
                                                // and a missing one raises a null reference
                                                // exception.
                                                Category = final.Attribute("Category").Value,
                                                Question = final.Element("Question").Value,
                                                Text = final.Element("Text").Value
                                            }).Single(),
                                   Rounds = (from round in gameXML.Descendants("Round")
                                            select new Round
                                            {
                                                // Categories and answers keep document order, and
                                                // their counts are whatever the file holds.
                                                Title = round.Attribute("Title").Value,
                                                Categories = (from category in round.Elements("Category") 
                                                            select new Category
                                                            {
                                                                Title = category.Attribute("Title").Value,                                                            
                                                                Answers = (from answer in category.Elements("Answer") 
                                                                          select new Answer()
                                                                          {
                                                                              Text = answer.Element("Text").Value,
                                                                              Question = answer.Element("Question").Value 
                                                                          }).ToList()
                                                            }).ToList()
                                            }).ToList()
                               }).Single();
                    
                // Update the current game
                game.Name = newgame.Name;
                game.Players = newgame.Players;
                game.Rounds = newgame.Rounds;
                game.Final = newgame.Final;                
                game.Settings = newgame.Settings;
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, and the caller gets no signal that loading
                // failed.
                MessageBox.Show("The definition file could not be loaded or was not found: " + ex.Message);
            }
        }
    }
}
