/*
 * Keeps a single pending reversal, a terminal id and an invoice, in TempReverse.xml under a
 * subfolder of local application data. getReverse reads the file into the two properties,
 * saveReverse writes them only when no record exists yet, and deleteReverse removes the file; each
 * method logs and swallows its own errors. ExecuteTrxn saves a record after a failed transaction;
 * before the next one it reads the record, sends a reversal, and deletes the record when the
 * reversal succeeds.
 */
using System;
using System.IO;
using System.Xml;
using PELNODEX.Authorizer.Framework.XmlOperator;

namespace PELNODEX.EMV.InteropEXE.BL
{
    public class checkReverse
    {
        #region Properties
        private string _terminalid;
        public string TerminalID
        {
            get { return _terminalid; }
            set { _terminalid = value; }
        }
        private string _invoice;
        public string Invoice
        {
            get { return _invoice; }
            set { _invoice = value; }
        }
        #endregion
        #region Constructor
        public checkReverse()
        {
            // Empty rather than null, so callers can compare with "" and saveReverse can call Trim
            // on a fresh instance.
            TerminalID = "";
            Invoice = "";
        }
        #endregion
        #region Methods
        /// <summary>
        /// Returns true whenever the XML loads, even if elements are missing, in which case those
        /// properties become empty strings.
        /// </summary>
        public bool getReverse()
        {
            bool result = false;
            try
            {
                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string folderPath = Path.Combine(appDataPath, "Contoso Payment Services");

                // With an OR, an existing folder is enough to go on; loadFile's own result then
                // decides whether a record was found.
                if (Directory.Exists(folderPath) || File.Exists(Path.Combine(folderPath, "TempReverse.xml")))
                {
                    if (clsXmlReader.loadFile(Path.Combine(folderPath, "TempReverse.xml")))
                    {
                        TerminalID = clsXmlReader.getParam("Reverse", "TerminalID", "");
                        Invoice = clsXmlReader.getParam("Reverse", "Invoice", "");
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                result = false;
                EXEInterop.doLog.ErrorLog(ex.Message + "  getReverse()");
            }
            return result;
        }
        public bool deleteReverse()
        {
            bool result = false;
            try
            {
                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string folderPath = Path.Combine(appDataPath, "Contoso Payment Services");
                // File.Delete raises no error when only the file is missing, so an absent record
                // is not logged as an error.
                if (Directory.Exists(folderPath) || File.Exists(Path.Combine(folderPath, "TempReverse.xml")))
                {
                    File.Delete(Path.Combine(folderPath, "TempReverse.xml"));
                }
            }
            catch (Exception ex)
            {
                result = false;
                EXEInterop.doLog.ErrorLog(ex.Message + "  deleteReverse()");
            }
            return result;
        }
        /// <summary>
        /// A pending record is never overwritten, so the oldest unsent reversal is the one kept.
        /// </summary>
        public bool saveReverse()
        {
            bool result = false;
            try
            {
                string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string folderPath = Path.Combine(appDataPath, "Contoso Payment Services");
                // If the folder and the file both exist, nothing is written and the method returns
                // false; if either is missing, it goes on.
                if (!(Directory.Exists(folderPath) && File.Exists(Path.Combine(folderPath, "TempReverse.xml"))))
                {
                    // A blank invoice writes nothing but still returns true; a null Invoice makes
                    // Trim throw, so the method logs it and returns false.
                    if (!String.IsNullOrEmpty(Invoice.Trim()))
                    {
                        Directory.CreateDirectory(folderPath);
                        // Writes Reverse as the root with TerminalID and Invoice as children, the
                        // same names getReverse reads back.
                        using (XmlWriter writer = XmlWriter.Create(Path.Combine(folderPath, "TempReverse.xml")))
                        {
                            writer.WriteStartDocument();
                            writer.WriteStartElement("Reverse");
                            writer.WriteElementString("TerminalID", TerminalID);
                            writer.WriteElementString("Invoice", Invoice);
                            writer.WriteEndElement();
                            writer.WriteEndDocument();
                        }
                    }
                    result = true;
                }
            }
            catch (Exception ex)
            {
                result = false;
                EXEInterop.doLog.ErrorLog(ex.Message + "  saveReverse()");
            }
            return result;
        }
        #endregion
    }
}
