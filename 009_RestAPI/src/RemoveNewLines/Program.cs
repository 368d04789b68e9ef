/*
 * Console tool that reads pasted lines until a line holding exactly ~. It then clears the screen
 * and prints the lines joined with no separator and trimmed, so the line breaks vanish.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RemoveNewLines
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Paste Text; On a new line, type ~ and press enter:");

            List<string> inputList = new List<string>();
            string inputText;
            while ((inputText = Console.ReadLine()) != "~")
            {
                inputList.Add(inputText);                
            }
            Console.Clear();
            Console.WriteLine(string.Join("", inputList).Trim());
            Console.ReadLine();
        }
    }
}
