/*
 * Tests run the console game end to end: Play scripts keyboard input, redirects the console into a
 * string buffer, starts the game's entry point and returns everything printed. Each test picks the
 * replay answers it needs and checks the printed text.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;
namespace numberguesser {

    public class GameTests {
        // Types "Ann", a non-number and a wrong guess, then for each answer the guesses 1 to 10,
        // each followed by that answer: the line after the right guess answers the replay question.
        static string Play(params string[] answers) {
            string input = "Ann\nx\n0\n";
            foreach (string answer in answers) {
                for (int i = 1; i <= 10; i++) {
                    input += i + "\n" + answer + "\n";
                }
            }
            StringWriter output = new StringWriter();
            // Both streams are replaced before the entry point starts, so the game reads only the
            // scripted lines and all its text lands in the buffer.
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // The entry point gets no command-line arguments and returns once the scripted answers
            // end the game.
            Assembly.Load("csharpconsole").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void StartWelcomesAndGreetsThePlayer() {
            string output = Play("N");
            Assert.Contains("welcome to Generic Guessing Game (GGG) version 1.0.0 created by alex morgan", output);
            Assert.Contains("Hello there, Ann, you ready", output);
        }

        [Fact]
        public void RoundWarnsOnTextAndWrongGuessesAndEndsOnTheRightOne() {
            string output = Play("N");
            Assert.Contains("Look, you've got to put in something reasonable...", output);
            Assert.Contains("Wrong number, try another number!", output);
            Assert.Contains("Congratulations, Ann, you guessed the right number!", output);
        }

        [Fact]
        public void YesPlaysAnotherRound() {
            string output = Play("y", "N");
            // Splitting yields one more piece than the word occurs, so two congratulations give
            // three pieces and prove a second round.
            Assert.True(output.Split("Congratulations").Length > 2);
        }

        [Theory]
        [InlineData("N", "thanks for playing!")]
        [InlineData("Q", "close enough..")]
        public void OtherAnswersEndTheGame(string answer, string farewell) {
            // Matching the end checks that the farewell is the last line printed.
            Assert.EndsWith(farewell + Environment.NewLine, Play(answer));
        }
    }
}
