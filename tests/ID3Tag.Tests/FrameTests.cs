/*
 * xUnit tests that build concrete frames from hand-assembled raw bodies and check what parsing
 * through Frame.ReadString and the frame constructors yields. Join and the shared terminators put
 * each body together in wire order, and TextFrames runs one body through nine text frame types so
 * that each theory row checks all of them. Other facts cover TIME's colon form, parameterless
 * constructors, IDs, names, text types, tag versions, URL, GEOB and SYLT parsing, and the
 * NotID3v1Exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELBEDOR.ID3Tag.GeneralEncapsulatedObjectFrames;
using PELBEDOR.ID3Tag.SynchronisedLyricsFrames;
using PELBEDOR.ID3Tag.TextFrames;
using PELBEDOR.ID3Tag.URLFrames;
using Xunit;

namespace PELBEDOR.ID3Tag.Tests
{
    public class FrameTests
    {
        /// <summary>
        /// Terminator for ISO-8859-1 and UTF-8 strings; ZeroZero ends UTF-16 strings, whose
        /// terminator is a whole zero pair.
        /// </summary>
        private static readonly byte[] Zero = new byte[] { 0 };
        private static readonly byte[] ZeroZero = new byte[] { 0, 0 };

        /// <summary>
        /// Concatenates the parts in argument order, so each body reads left to right as it is laid
        /// out in the frame.
        /// </summary>
        private static byte[] Join(params byte[][] parts)
        {
            return parts.SelectMany(part => part).ToArray();
        }

        /// <summary>
        /// Each frame gets the same body and its length. The order matters:
        /// FramesTellTheirIdNameTypeAndTagVersions reads index 4 as TPE3 and index 8 as TSOP.
        /// </summary>
        private static TextFrame[] TextFrames(byte[] data)
        {
            return new TextFrame[]
            {
                new TCOM(data.Length, 0, data), new TCON(data.Length, 0, data), new TDLY(data.Length, 0, data),
                new TEXT(data.Length, 0, data), new TPE3(data.Length, 0, data), new TPE4(data.Length, 0, data),
                new TPOS(data.Length, 0, data), new TSIZ(data.Length, 0, data), new TSOP(data.Length, 0, data)
            };
        }

        /// <summary>
        /// Each body starts with its encoding byte. Row one stops at the zero, so "rest" is
        /// dropped. Rows two and three strip the byte order marks FF FE and FE FF. In row four,
        /// "Ā1" is 01 00 00 31; the pair 00 31 does not end the string because its second byte is
        /// not zero, and 00 00 does, so the trailing 00 41 is ignored. Row five has no terminator
        /// and is read to the end of the data.
        /// </summary>
        public static TheoryData<byte[], string> EncodedTexts = new TheoryData<byte[], string>
        {
            { Join(new byte[] { 0 }, Encoding.Latin1.GetBytes("Müller"), Zero, Encoding.Latin1.GetBytes("rest")), "Müller" },
            { Join(new byte[] { 1, 0xFF, 0xFE }, Encoding.Unicode.GetBytes("Dvořák"), ZeroZero), "Dvořák" },
            { Join(new byte[] { 1, 0xFE, 0xFF }, Encoding.BigEndianUnicode.GetBytes("Dvořák"), ZeroZero), "Dvořák" },
            { Join(new byte[] { 2 }, Encoding.BigEndianUnicode.GetBytes("Ā1"), ZeroZero, new byte[] { 0, 0x41 }), "Ā1" },
            { Join(new byte[] { 3 }, Encoding.UTF8.GetBytes("Dvořák")), "Dvořák" }
        };

        [Theory]
        [MemberData(nameof(EncodedTexts))]
        public void TextFramesReadTheirTextInEachEncoding(byte[] data, string expected)
        {
            foreach (TextFrame frame in TextFrames(data))
            {
                Assert.Equal(expected, frame.Text);
            }
        }

        [Fact]
        public void TimeShowsHoursAndMinutesWithAColon()
        {
            // The body is the encoding byte 0 followed by "0930"; the test expects the colon form
            // "09:30".
            TIME time = new TIME(5, 0, Encoding.Latin1.GetBytes("\u00000930"));
            Assert.Equal("09:30", time.Text);

            time.Text = "23:05";
            Assert.Equal("23:05", time.Text);
            // The test expects both colons dropped from "23:05:00", while "23:05" is returned as
            // set.
            time.Text = "23:05:00";
            Assert.Equal("230500", time.Text);

            // A three-digit value is expected back unchanged, with no colon added.
            Assert.Equal("123", new TIME(4, 0, Encoding.Latin1.GetBytes("\u0000123")).Text);
        }

        [Fact]
        public void EmptyTextFramesKeepATextSetOnThem()
        {
            // Frames built without data start with "" and keep any text assigned later.
            TextFrame[] frames = { new TCOM(), new TCON(), new TDLY(), new TEXT(), new TPE3(), new TPE4(), new TPOS(), new TSIZ(), new TSOP(), new TIME() };
            foreach (TextFrame frame in frames)
            {
                Assert.Equal("", frame.Text);
                frame.Text = "12";
                Assert.Equal("12", frame.Text);
            }
        }

        [Fact]
        public void FramesTellTheirIdNameTypeAndTagVersions()
        {
            // The body holds only encoding byte 0, so every text is empty and only the fixed
            // properties are checked.
            TextFrame[] frames = TextFrames(Zero);
            Assert.Equal(new[] { "TCOM", "TCON", "TDLY", "TEXT", "TPE3", "TPE4", "TPOS", "TSIZ", "TSOP" }, frames.Select(frame => frame.FrameID));
            Assert.Equal("Conductor", frames[4].Name);
            Assert.Equal(
                new[] { TextFrameType.Text, TextFrameType.TypeOfTypesEditable, TextFrameType.NumericalString, TextFrameType.Text, TextFrameType.Text, TextFrameType.Text, TextFrameType.PositionOfSet, TextFrameType.NumericalString, TextFrameType.Text },
                frames.Select(frame => frame.FrameType));
            Assert.Equal(TextFrameType.HHMM, new TIME().FrameType);
            // TSOP reports version 4 alone, while TCOM and WPUB keep Frame's default of 3 and 4.
            Assert.Equal(new byte[] { 4 }, frames[8].CompatibleTagVersions);
            Assert.Equal(new byte[] { 3, 4 }, frames[0].CompatibleTagVersions);
            Assert.Equal(new byte[] { 3, 4 }, new WPUB().CompatibleTagVersions);

            Assert.Equal("GEOB", new GEOB().FrameID);
            Assert.Equal("General encapsulated object", new GEOB().Name);
            Assert.Equal("SYLT", new SYLT().FrameID);
        }

        [Fact]
        public void NotID3v1ExceptionReportsItsMessage()
        {
            // The cast selects the Action overload of Assert.Throws for the throwing lambda.
            Exception caught = Assert.Throws<NotID3v1Exception>((Action)(() => { throw new NotID3v1Exception(); }));
            Assert.Equal("Not ID3 v 1 file !!", caught.Message);
        }

        [Fact]
        public void UrlFramesReadTheirUrl()
        {
            byte[] url = Encoding.Latin1.GetBytes("http://example.org/");
            // With or without a closing zero, the same URL results, because ReadString stops at
            // the zero or at the end of the data.
            byte[] ended = Join(url, Zero);
            URLFrame[] frames =
            {
                new WOAR(url.Length, 0, url), new WOAS(ended.Length, 0, ended),
                new WORS(url.Length, 0, url), new WPUB(ended.Length, 0, ended)
            };
            Assert.Equal(new[] { "WOAR", "WOAS", "WORS", "WPUB" }, frames.Select(frame => frame.FrameID));
            foreach (URLFrame frame in frames)
            {
                Assert.Equal("http://example.org/", frame.URL);
            }
            Assert.Equal("", new WOAR().URL);
        }

        [Fact]
        public void GeobReadsAllFourParts()
        {
            // The MIME type is always read as ISO-8859-1 with one zero, whatever the encoding byte
            // is. The file name and the description each carry their own FF FE mark and a zero
            // pair, and the 1 0 0 2 left over is the object. In "AĀ", the pair 00 01 does not end
            // the name.
            byte[] unicode = Join(
                new byte[] { 1 }, Encoding.Latin1.GetBytes("image/png"), Zero,
                new byte[] { 0xFF, 0xFE }, Encoding.Unicode.GetBytes("AĀ.png"), ZeroZero,
                new byte[] { 0xFF, 0xFE }, Encoding.Unicode.GetBytes("Cover"), ZeroZero,
                new byte[] { 1, 0, 0, 2 });
            GEOB frame = new GEOB(unicode.Length, 0, unicode);
            Assert.Equal("image/png", frame.MimeType);
            Assert.Equal("AĀ.png", frame.FileName);
            Assert.Equal("Cover", frame.ContentDescription);
            Assert.Equal(new byte[] { 1, 0, 0, 2 }, frame.EncapsulatedObject);

            // The double zero after "a.txt" gives an empty description, and the final 7 becomes
            // the object.
            byte[] latin = Join(new byte[] { 0 }, Encoding.Latin1.GetBytes("text/plain\0a.txt\0\0"), new byte[] { 7 });
            frame = new GEOB(latin.Length, 0, latin);
            Assert.Equal("text/plain", frame.MimeType);
            Assert.Equal("a.txt", frame.FileName);
            Assert.Equal("", frame.ContentDescription);
            Assert.Equal(new byte[] { 7 }, frame.EncapsulatedObject);

            frame = new GEOB();
            Assert.Equal("", frame.MimeType + frame.FileName + frame.ContentDescription);
            Assert.Empty(frame.EncapsulatedObject);
        }

        [Fact]
        public void SyltReadsTheTimedText()
        {
            // After "Song", three entries follow. "Ā" has its own FE FF mark and time stamp 0. A
            // bare zero pair gives empty text with 00 00 03 E8, which is 1000. "ū" has an FF FE
            // mark and 01 00 00 00, read big-endian as 0x01000000.
            byte[] unicode = Join(
                new byte[] { 1 }, Encoding.Latin1.GetBytes("eng"), new byte[] { 2, 1 },
                new byte[] { 0xFE, 0xFF }, Encoding.BigEndianUnicode.GetBytes("Song"), ZeroZero,
                new byte[] { 0xFE, 0xFF }, Encoding.BigEndianUnicode.GetBytes("Ā"), ZeroZero, new byte[] { 0, 0, 0, 0 },
                ZeroZero, new byte[] { 0, 0, 0x03, 0xE8 },
                new byte[] { 0xFF, 0xFE }, Encoding.Unicode.GetBytes("ū"), ZeroZero, new byte[] { 0x01, 0, 0, 0 });
            SYLT frame = new SYLT(unicode.Length, 0, unicode);
            Assert.Equal("eng", frame.Language);
            Assert.Equal(2, frame.TimeStampFormat);
            Assert.Equal(1, frame.ContentType);
            Assert.Equal("Song", frame.ContentDescriptor);
            Assert.Equal(
                new[] { new KeyValuePair<uint, string>(0, "Ā"), new KeyValuePair<uint, string>(1000, ""), new KeyValuePair<uint, string>(0x01000000, "ū") },
                frame.Lyrics);

            // The leading zero gives an empty descriptor, then "Ja" with time stamp 00 00 00 05 =
            // 5.
            byte[] latin = Join(new byte[] { 0 }, Encoding.Latin1.GetBytes("deu"), new byte[] { 1, 2 }, Encoding.Latin1.GetBytes("\0Ja\0"), new byte[] { 0, 0, 0, 5 });
            frame = new SYLT(latin.Length, 0, latin);
            Assert.Equal("deu", frame.Language);
            Assert.Equal(1, frame.TimeStampFormat);
            Assert.Equal(2, frame.ContentType);
            Assert.Equal("", frame.ContentDescriptor);
            Assert.Equal(new[] { new KeyValuePair<uint, string>(5, "Ja") }, frame.Lyrics);

            // Without data, no entries are parsed.
            Assert.Empty(new SYLT().Lyrics);
        }
    }
}
