// Stand-ins for Word and PowerPoint as NetOffice wraps them (host programs, not rebuilt): a document is
// the file itself; opening it (with or without a password) and SaveAs copy the file.
using System.IO;

namespace NetOffice.WordApi
{
    public class Application : COMObject
    {
        public bool Visible;
        public Enums.WdAlertLevel DisplayAlerts;
        public readonly Documents Documents = new Documents();
        public void Quit(object saveChanges = null) { }
    }

    public class Documents : COMObject
    {
        public Document Open(object fileName, object confirmConversions = null, object readOnly = null, object addToRecentFiles = null, object passwordDocument = null)
        {
            // Ignores every argument but fileName and never checks that the file exists, unlike
            // Word.
            return new Document { FullName = Path.GetFullPath((string)fileName) };
        }
    }

    public class Document : COMObject
    {
        public string FullName;
        public object Password;
        /// <summary>
        /// Copies the file unchanged, ignoring fileFormat and Password, unlike Word, which writes
        /// the document in that format.
        /// </summary>
        public void SaveAs(object fileName, object fileFormat = null) { File.Copy(FullName, (string)fileName, true); }
        public void Close(object saveChanges = null) { }
    }
}

namespace NetOffice.WordApi.Enums
{
    public enum WdAlertLevel { wdAlertsNone = 0, wdAlertsAll = -1 }
    public enum WdSaveFormat { wdFormatDocumentDefault = 16 }
}

namespace NetOffice.PowerPointApi
{
    public class Application : COMObject
    {
        public OfficeApi.Enums.MsoTriState Visible;
        public Enums.PpAlertLevel DisplayAlerts;
        public readonly Presentations Presentations = new Presentations();
        public void Quit() { }
    }

    public class Presentations : COMObject
    {
        public Presentation Open(string fileName, object readOnly = null, object untitled = null, object withWindow = null)
        {
            return new Presentation { FullName = Path.GetFullPath(fileName) };
        }
    }

    public class Presentation : COMObject
    {
        public string FullName;
        public string Password;
        public void SaveAs(string fileName, object fileFormat = null, object embedTrueTypeFonts = null) { File.Copy(FullName, fileName, true); }
        public void Close() { }
    }
}

namespace NetOffice.PowerPointApi.Enums
{
    public enum PpAlertLevel { ppAlertsNone = 1, ppAlertsAll = 2 }
    public enum PpSaveAsFileType { ppSaveAsDefault = 11 }
}
