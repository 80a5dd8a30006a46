using System;
using System.Text;
using PELBEDOR.ID3Tag.TextFrames;
using PELBEDOR.ID3Tag.URLFrames;

namespace PELBEDOR.ID3Tag.Example
{
    /// <summary>
    /// Builds frames from raw frame bodies, as a tag reader hands them on, and prints them.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // encoding byte 3 (UTF-8), then the text
            byte[] composerBody = Encoding.UTF8.GetBytes("\u0003Antonín Dvořák");
            // encoding byte 0 (ISO-8859-1), then "HHMM"
            byte[] timeBody = Encoding.Latin1.GetBytes("\u00000930");
            // the URL in ISO-8859-1, ended by 00
            byte[] urlBody = Encoding.Latin1.GetBytes("https://example.org/artist\u0000");

            TCOM composer = new TCOM(composerBody.Length, 0, composerBody);
            TIME time = new TIME(timeBody.Length, 0, timeBody);
            WOAR artistPage = new WOAR(urlBody.Length, 0, urlBody);

            Console.WriteLine("{0}  {1}: {2}", composer.FrameID, composer.Name, composer.Text);
            Console.WriteLine("{0}  {1}: {2}", time.FrameID, time.Name, time.Text);
            Console.WriteLine("{0}  {1}: {2}", artistPage.FrameID, artistPage.Name, artistPage.URL);
        }
    }
}
