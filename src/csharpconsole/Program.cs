/*
 * Runs a console number-guessing game. It prints a coloured banner, asks the player's name, then
 * picks a random number from 1 to 10 and reads guesses until one matches. Non-numeric input gets a
 * yellow warning and wrong guesses get a red one. After each win the player is asked to play
 * again: "Y" starts a new round and any other answer ends the program.
 */
using System;
namespace numberguesser {
 
    class Program {
        static void Main(string[] args) {
            GetAppInfo();

            Console.WriteLine("what is your name?");
            string yourname = Console.ReadLine();
            Console.WriteLine("Hello there, {0}, you ready to play this crappy number guessing game?!", yourname);


            while (true) {
                Random rng = new Random();
                // The upper bound of Next is exclusive, so passing 11 gives values 1 through 10.
                int number = rng.Next(1, 11);
                // Zero lies outside 1–10, so the guess loop always runs at least once.
                int result = 0;
                Console.WriteLine("Guess a number between 1-10");


                while (result != number) {
                    string tryguess = Console.ReadLine();

                    // A failed parse leaves result at 0, which never matches the number, so
                    // continue re-prompts and the loop keeps going; for example, "abc" gives 0.
                    if (!Int32.TryParse(tryguess, out result)) {
                        PrintMessage(ConsoleColor.Yellow, "Look, you've got to put in something reasonable...");
                        
                        continue;
                    }


                    result = Int32.Parse(tryguess);

                    if (result != number) {
                        PrintMessage(ConsoleColor.Red, "Wrong number, try another number!");

                    }
                
                }
                Console.ForegroundColor = ConsoleColor.Green;
                Console.WriteLine("Congratulations, {0}, you guessed the right number!", yourname);
                Console.ResetColor();
                Console.WriteLine("fancy another game? [Y or N]");
                // Upper-casing the answer lets "y" and "n" match as well.
                string answer = Console.ReadLine().ToUpper();
                
                            if (answer == "Y") {
                    continue;

                } else if (answer == "N") {
                    Console.WriteLine("thanks for playing!");
                    return;
                } else { 
                Console.WriteLine("close enough..");
                    return;
                }

               
            }
            

        }
        static void GetAppInfo() {
            string appName = "Generic Guessing Game (GGG)";
            string appVersion = "1.0.0";
            string appCreator = "alex morgan";

            Console.BackgroundColor = ConsoleColor.White;
            Console.ForegroundColor = ConsoleColor.Blue;

            Console.WriteLine("welcome to {0} version {1} created by {2}", appName, appVersion, appCreator);
            Console.WriteLine("Hello player!");

            Console.ResetColor();
        }


        /// <summary>
        /// Changes the colour for this one message and then resets it, so later output keeps the
        /// default colours.
        /// </summary>
        static void PrintMessage(ConsoleColor colour, string message) {
            Console.ForegroundColor = colour;
            Console.WriteLine(message);
            Console.ResetColor();

        }

    }

}     
