/*
 * Text frame with identifier TIME that stores a time without a colon, shows it with one and
 * reports the HHMM frame type.
 */
using System;

namespace PELBEDOR.ID3Tag.TextFrames
{

    public class TIME : TextFrame
    {

        #region Constructors

        public TIME()
            : base("TIME", 0, 0, null)
        {

        }

        public TIME(int size, ushort flags, byte[] data)
            : base("TIME", size, flags, data)
        {

        }

        #endregion


        public override string Name
        {
            get
            {
                return "Time";
            }
        }

        public override string Text
        {
            get
            {
                // Only a four-character value is split, so "1230" reads as "12:30"; any other
                // length comes back unchanged.
                if (base.Text.Length == 4)
                {
                    return base.Text.Substring(0, 2) + ":" + base.Text.Substring(2, 2);
                }
                else
                {
                    return base.Text;
                }
            }
            set
            {
                // All colons are removed before storing, so "12:30" is kept as "1230" and the
                // getter can rebuild it.
                base.Text = value.Replace(":", "");
            }
        }

        public override TextFrameType FrameType
        {
            get
            {
                return TextFrameType.HHMM;
            }
        }
    }
}
