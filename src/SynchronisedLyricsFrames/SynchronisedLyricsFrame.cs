using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Text;

namespace PELBEDOR.ID3Tag.SynchronisedLyricsFrames
{
    /// <summary>
    /// Abstract base of the frame "SYLT": lyrics or text, each part with its time stamp.
    /// </summary>
    public abstract class SynchronisedLyricsFrame : Frame
    {
        #region Fields

        private string language;
        private byte timeStampFormat;
        private byte contentType;
        private string contentDescriptor;
        private List<KeyValuePair<uint, string>> lyrics;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor; supplies the frame ID "SYLT" and parses the timed text.
        /// </summary>
        /// <param name="size">size of data</param>
        /// <param name="flags">flags</param>
        /// <param name="data">data</param>
        protected SynchronisedLyricsFrame(int size, ushort flags, byte[] data)
            : base("SYLT", size, flags)
        {
            language = "";
            contentDescriptor = "";
            lyrics = new List<KeyValuePair<uint, string>>();
            if (data != null)
            {
                byte encoding = data[0];
                language = Encoding.Latin1.GetString(data, 1, 3);
                timeStampFormat = data[4];
                contentType = data[5];
                int index = 6;
                contentDescriptor = ReadString(data, ref index, encoding);
                while (index < data.Length)
                {
                    string text = ReadString(data, ref index, encoding);
                    uint timeStamp = BinaryPrimitives.ReadUInt32BigEndian(new ReadOnlySpan<byte>(data, index, 4));
                    index += 4;
                    lyrics.Add(new KeyValuePair<uint, string>(timeStamp, text));
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Language, three letters such as "eng"
        /// </summary>
        public string Language
        {
            get { return language; }
        }

        /// <summary>
        /// Unit of the time stamps: 1 = MPEG frames, 2 = milliseconds
        /// </summary>
        public byte TimeStampFormat
        {
            get { return timeStampFormat; }
        }

        /// <summary>
        /// Kind of the content, such as lyrics
        /// </summary>
        public byte ContentType
        {
            get { return contentType; }
        }

        /// <summary>
        /// Description of the content
        /// </summary>
        public string ContentDescriptor
        {
            get { return contentDescriptor; }
        }

        /// <summary>
        /// Time stamp and text of each part, in the frame's order
        /// </summary>
        public List<KeyValuePair<uint, string>> Lyrics
        {
            get { return lyrics; }
        }

        #endregion
    }
}
