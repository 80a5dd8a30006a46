using System;

namespace PELBEDOR.ID3Tag
{
    /// <summary>
    /// Hervorgerufen wenn eine Nicht-ID3v1-Datei im ID3v1-Format geöffnet werden soll
    /// </summary>
    public class NotID3v1Exception : Exception 
    {
        #region properties

        /// <summary>
        /// Inhalt der Fehlermeldung
        /// </summary>
        public override string Message 
        {
            get 
            {
                // The text is fixed, so any message or inner exception passed at construction is
                // never reported through this property.
                return "Not ID3 v 1 file !!";
            }
        }

        #endregion
    }
}
