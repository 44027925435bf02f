/*
 * Types a centred title and contact line, then asks for a username and writes each spelling that
 * DotTrickClass.Generate returns, with @gmail.com appended, one per line into EMAILLER.txt. The
 * file is written by pointing Console.Out at it, so the order matters: redirect, generate,
 * restore, close.
 */
using System;
using DotTrick;
using System.IO;
using System.Threading;

namespace ConsoleApp1
{
    class Program
    {
        /// <summary>
        /// Types text one character at a time, pausing speed milliseconds after each; at 70 the
        /// 34-character title takes about 2.4 seconds.
        /// </summary>
        public static void Print(string text,int speed=40)
        {
            foreach (char c in text)
            {
                Console.Write(c);
                Thread.Sleep(speed);
            }
            Console.WriteLine();
        }

        static void Main(string[] args)
        {

            Console.ForegroundColor = ConsoleColor.Red;

            string title = "ZALBEZA's Gmail DotTrick Generator";
            // Starts at half the spare width, so in an 80-column window the title begins at column
            // 23.
            Console.SetCursorPosition((Console.WindowWidth - title.Length) / 2, Console.CursorTop);
            Print(title, 70);
            string contact = "Contact me if u want: +905550000000";
            Console.SetCursorPosition((Console.WindowWidth - contact.Length) / 2, Console.CursorTop);


            Print(contact,70 );
            
            

            Console.Clear();

            Console.ForegroundColor = ConsoleColor.White;
            Console.Write("Email'inizin 'KULLANICI ADI'nı yazınız. = ");
            // FileMode.Create replaces any earlier EMAILLER.txt in the working directory.
            FileStream flstr = new FileStream("EMAILLER.txt", FileMode.Create);
            TextWriter originalOut = Console.Out;
            StreamWriter writer = new StreamWriter(flstr);
            // From here Console.WriteLine goes to the file, while ReadLine still reads the
            // keyboard.
            Console.SetOut(writer);
            DotTrick.DotTrickClass.Generate(Console.ReadLine(), 100000).ForEach(delegate (String name)
            {
                Console.WriteLine(name + "@gmail.com");
            });
            // Restored before closing so the later Print calls reach the screen.
            Console.SetOut(originalOut);
            // Closing flushes the buffered lines into the file.
            writer.Close();
            Print("Yazılıyor... Lütfen Bekleyiniz...", 70);
            Print("Yazıldı! dosya .exe ile aynı bölümde bulunuyor. Çıkmak için bir tuşa basın.", 40);
            Console.ReadKey();
        }
    }
}
