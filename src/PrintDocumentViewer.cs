using System.Printing;
using System.Windows.Controls;

namespace AquariumBrowser
{
    /// <summary>
    /// A DocumentViewer for the program's reports, whose pages are wider than a portrait sheet:
    /// its Print prints the document in landscape.
    /// </summary>
    public class PrintDocumentViewer : DocumentViewer
    {
        protected override void OnPrintCommand()
        {
            if (Document == null)
                return;
            PrintDialog dialog = new PrintDialog();
            dialog.PrintTicket.PageOrientation = PageOrientation.Landscape;
            if (dialog.ShowDialog() == true)
                dialog.PrintDocument(Document.DocumentPaginator, System.Windows.Window.GetWindow(this)?.Title);
        }
    }
}
