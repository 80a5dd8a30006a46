using System;

namespace PELBEDOR.ID3Tag.GeneralEncapsulatedObjectFrames
{
    /// <summary>
    /// Abstract base of the frame "GEOB": a MIME type, a file name, a content description and the
    /// encapsulated object.
    /// </summary>
    public abstract class GeneralEncapsulatedObjectFrame : Frame
    {
        #region Fields

        private string mimeType;
        private string fileName;
        private string contentDescription;
        private byte[] encapsulatedObject;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor; supplies the frame ID "GEOB" and parses the data.
        /// </summary>
        /// <param name="size">size of data</param>
        /// <param name="flags">flags</param>
        /// <param name="data">data</param>
        protected GeneralEncapsulatedObjectFrame(int size, ushort flags, byte[] data)
            : base("GEOB", size, flags)
        {
            mimeType = "";
            fileName = "";
            contentDescription = "";
            encapsulatedObject = Array.Empty<byte>();
            if (data != null)
            {
                byte encoding = data[0];
                int index = 1;
                mimeType = ReadString(data, ref index, 0);
                fileName = ReadString(data, ref index, encoding);
                contentDescription = ReadString(data, ref index, encoding);
                encapsulatedObject = new byte[data.Length - index];
                Array.Copy(data, index, encapsulatedObject, 0, encapsulatedObject.Length);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Readable label shown to users.
        /// </summary>
        public override string Name
        {
            get { return "General encapsulated object"; }
        }

        /// <summary>
        /// MIME type of the object
        /// </summary>
        public string MimeType
        {
            get { return mimeType; }
        }

        /// <summary>
        /// File name of the object
        /// </summary>
        public string FileName
        {
            get { return fileName; }
        }

        /// <summary>
        /// Description of the object
        /// </summary>
        public string ContentDescription
        {
            get { return contentDescription; }
        }

        /// <summary>
        /// The object's bytes
        /// </summary>
        public byte[] EncapsulatedObject
        {
            get { return encapsulatedObject; }
        }

        #endregion
    }
}
